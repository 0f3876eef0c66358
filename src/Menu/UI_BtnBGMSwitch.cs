/*
 * Binds a FairyGUI button from the Menu package: CreateInstance obtains it by name, and
 * ConstructFromXML, after the base call builds the children, caches its first controller and its
 * first two images.
 */
namespace Menu
{
	public partial class UI_BtnBGMSwitch : FairyGUI.GButton
	{
		public FairyGUI.Controller m_button;
		public FairyGUI.GImage m_n0;
		public FairyGUI.GImage m_n1;
		public const string URL = "ui://jt62ppscno2r1h";

		public static UI_BtnBGMSwitch CreateInstance()
		{
			return (UI_BtnBGMSwitch)FairyGUI.UIPackage.CreateObject("Menu","BtnBGMSwitch");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (FairyGUI.GImage)GetChildAt(0);
			m_n1 = (FairyGUI.GImage)GetChildAt(1);
		}
	}
}
