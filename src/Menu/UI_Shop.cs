/*
 * Binds the shop panel's images, close button, remove-ads button, group and transition by index;
 * UI_MenuForm wires the buttons.
 */
namespace Menu
{
	using FairyGUI;

	public class UI_Shop : GComponent
	{
		public GImage m_n0;
		public UI_BtnClose m_BtnClose;
		public GImage m_n2;
		public GImage m_n3;
		public GImage m_n4;
		public GImage m_n6;
		public UI_ADRemoveButton m_ADRemoveButton;
		public GGroup m_n7;
		public Transition m_t0;
		public const string URL = "ui://jt62ppscgl5p7l";

		public static UI_Shop CreateInstance()
		{
			return (UI_Shop)UIPackage.CreateObject("Menu", "Shop");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_BtnClose = (UI_BtnClose)GetChildAt(1);
			m_n2 = (GImage)GetChildAt(2);
			m_n3 = (GImage)GetChildAt(3);
			m_n4 = (GImage)GetChildAt(4);
			// m_n6 is bound to child index 5, so the field suffix does not match the child index.
			m_n6 = (GImage)GetChildAt(5);
			m_ADRemoveButton = (UI_ADRemoveButton)GetChildAt(6);
			m_n7 = (GGroup)GetChildAt(7);
			m_t0 = GetTransitionAt(0);
		}
	}
}
