/*
 * Binds a FairyGUI button from the Menu package: CreateInstance obtains it by name, and
 * ConstructFromXML then caches its first controller and its first child.
 */
namespace Menu
{
	public partial class UI_AdvanceButton : FairyGUI.GButton
	{
		public FairyGUI.Controller m_button;
		public FairyGUI.GImage m_n0;
		public const string URL = "ui://jt62ppscqoad4s";

		public static UI_AdvanceButton CreateInstance()
		{
			return (UI_AdvanceButton)FairyGUI.UIPackage.CreateObject("Menu","AdvanceButton");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
