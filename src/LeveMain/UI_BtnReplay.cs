/*
 * Typed LeveMain button that binds its controller and single image by index. Both the Pause panel
 * and the result panel use it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_BtnReplay : GButton
	{
		public Controller m_button;
		public GImage m_n0;

		public const string URL = "ui://of9g4us7xpnml";

		public static UI_BtnReplay CreateInstance()
		{
			return (UI_BtnReplay)UIPackage.CreateObject("LeveMain", "BtnReplay");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
