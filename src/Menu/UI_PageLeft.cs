/*
 * Binds the PageLeft button from the Menu package by index, exposing its controller and its single
 * image.
 */
namespace Menu
{
	using FairyGUI;

	public class UI_PageLeft : GButton
	{
		public Controller m_button;
		public GImage m_n0;
		public const string URL = "ui://jt62ppscrn5m4g";

		public static UI_PageLeft CreateInstance()
		{
			return (UI_PageLeft)UIPackage.CreateObject("Menu", "PageLeft");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
