/*
 * Binds the PageRight button from the Menu package by index, exposing its controller and its
 * single image child.
 */
namespace Menu
{
	using FairyGUI;

	public class UI_PageRight : GButton
	{
		public Controller m_button;
		public GImage m_n0;
		public const string URL = "ui://jt62ppscrn5m4f";

		public static UI_PageRight CreateInstance()
		{
			return (UI_PageRight)UIPackage.CreateObject("Menu", "PageRight");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
