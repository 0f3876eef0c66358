/*
 * Typed LeveMain button, used on the Main panel, that binds its controller and one image by
 * position after base construction from XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_BtnPause : GButton
	{
		public Controller m_button;
		public GImage m_n0;

		public const string URL = "ui://of9g4us7lbl5e";

		public static UI_BtnPause CreateInstance()
		{
			return (UI_BtnPause)UIPackage.CreateObject("LeveMain", "BtnPause");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
