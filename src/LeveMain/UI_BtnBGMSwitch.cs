/*
 * Typed LeveMain button that binds its controller at index 0 and its two images at child indexes 0
 * and 1 after base construction from XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_BtnBGMSwitch : GButton
	{
		public Controller m_button;
		public GImage m_n0;
		public GImage m_n1;

		public const string URL = "ui://of9g4us7lbl5g";

		public static UI_BtnBGMSwitch CreateInstance()
		{
			return (UI_BtnBGMSwitch)UIPackage.CreateObject("LeveMain", "BtnBGMSwitch");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
			m_n1 = (GImage)GetChildAt(1);
		}
	}
}
