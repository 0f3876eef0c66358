/*
 * Binds a FairyGUI button from the Menu package: CreateInstance obtains it by name, and
 * ConstructFromXML then caches its first controller and first child.
 */
namespace Menu
{
	public partial class UI_BtnBack : FairyGUI.GButton
	{
		public FairyGUI.Controller m_button;
		public FairyGUI.GImage m_n0;
		public const string URL = "ui://jt62ppsccgwn22";

		public static UI_BtnBack CreateInstance()
		{
			return (UI_BtnBack)FairyGUI.UIPackage.CreateObject("Menu","BtnBack");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
