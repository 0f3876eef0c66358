/*
 * Binds the ShopButton from the Menu package by index, exposing its controller and its single
 * image child.
 */
namespace Menu
{
	using FairyGUI;

	public class UI_ShopButton : GButton
	{
		public Controller m_button;
		public GImage m_n0;
		public const string URL = "ui://jt62ppscgl5p7j";

		public static UI_ShopButton CreateInstance()
		{
			return (UI_ShopButton)UIPackage.CreateObject("Menu", "ShopButton");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
