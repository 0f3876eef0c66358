/*
 * Typed LeveMain button that binds its controller and image by index. The GetItem panel holds an
 * instance of it as its confirm button.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_BtnOK : GButton
	{
		public Controller m_button;
		public GImage m_n0;

		public const string URL = "ui://of9g4us7ptnzp";

		public static UI_BtnOK CreateInstance()
		{
			return (UI_BtnOK)UIPackage.CreateObject("LeveMain", "BtnOK");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
