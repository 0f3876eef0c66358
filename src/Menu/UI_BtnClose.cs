/*
 * Binds a FairyGUI button from the Menu package: CreateInstance obtains it by name, and
 * ConstructFromXML then caches its first controller and first child.
 */
namespace Menu
{
	public partial class UI_BtnClose : FairyGUI.GButton
	{
		public FairyGUI.Controller m_button;
		public FairyGUI.GImage m_n0;
		public const string URL = "ui://jt62ppscno2r13";

		public static UI_BtnClose CreateInstance()
		{
			return (UI_BtnClose)FairyGUI.UIPackage.CreateObject("Menu","BtnClose");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
