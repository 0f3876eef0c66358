/*
 * Typed LeveMain button whose controller and only image are bound by index once FairyGUI has built
 * it from its package XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_BtnContinue : GButton
	{
		public Controller m_button;
		public GImage m_n0;

		public const string URL = "ui://of9g4us7ptnz1c";

		public static UI_BtnContinue CreateInstance()
		{
			return (UI_BtnContinue)UIPackage.CreateObject("LeveMain", "BtnContinue");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
