/*
 * Typed LeveMain button that binds its controller and its one image by index after construction.
 * The Pause and result panels both use it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_BtnLevelSelect : GButton
	{
		public Controller m_button;
		public GImage m_n0;

		public const string URL = "ui://of9g4us7xpnmk";

		public static UI_BtnLevelSelect CreateInstance()
		{
			return (UI_BtnLevelSelect)UIPackage.CreateObject("LeveMain", "BtnLevelSelect");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
