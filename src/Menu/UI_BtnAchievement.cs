/*
 * Binds a FairyGUI button from the Menu package: CreateInstance obtains it by name, and
 * ConstructFromXML, after the base call builds the children, caches its first controller and its
 * first two images.
 */
namespace Menu
{
	public partial class UI_BtnAchievement : FairyGUI.GButton
	{
		public FairyGUI.Controller m_button;
		public FairyGUI.GImage m_n0;
		public FairyGUI.GImage m_n1;
		public const string URL = "ui://jt62ppscno2ri";

		public static UI_BtnAchievement CreateInstance()
		{
			return (UI_BtnAchievement)FairyGUI.UIPackage.CreateObject("Menu","BtnAchievement");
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
