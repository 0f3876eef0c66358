/*
 * Binds a FairyGUI button from the Menu package: CreateInstance obtains it by name, and
 * ConstructFromXML then caches its first controller and its first child.
 */
namespace Menu
{
	public partial class UI_ADRemoveButton : FairyGUI.GButton
	{
		public FairyGUI.Controller m_button;
		public FairyGUI.GImage m_n0;
		public const string URL = "ui://jt62ppscgl5p7k";

		public static UI_ADRemoveButton CreateInstance()
		{
			return (UI_ADRemoveButton)FairyGUI.UIPackage.CreateObject("Menu","ADRemoveButton");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
