/*
 * Binds the settings panel's children by index; UI_MenuForm attaches the close and BGM/sound
 * toggle handlers.
 */
namespace Menu
{
	using FairyGUI;

	public class UI_Setting : GComponent
	{
		public GImage m_n0;
		public UI_BtnClose m_BtnClose;
		public GImage m_n2;
		public GImage m_n3;
		public UI_BtnBGMSwitch m_BtnBGMSwitch;
		public UI_BtnSoundSwitch m_BtnSoundSwitch;
		public const string URL = "ui://jt62ppscno2r12";

		public static UI_Setting CreateInstance()
		{
			return (UI_Setting)UIPackage.CreateObject("Menu", "Setting");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			// The casts only hold while the package keeps this child order.
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_BtnClose = (UI_BtnClose)GetChildAt(1);
			m_n2 = (GImage)GetChildAt(2);
			m_n3 = (GImage)GetChildAt(3);
			m_BtnBGMSwitch = (UI_BtnBGMSwitch)GetChildAt(4);
			m_BtnSoundSwitch = (UI_BtnSoundSwitch)GetChildAt(5);
		}
	}
}
