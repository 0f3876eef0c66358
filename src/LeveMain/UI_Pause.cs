/*
 * Binds the LeveMain pause panel's background image, close, level-select and replay buttons and
 * two text fields by child index after base construction from XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_Pause : GComponent
	{
		public GImage m_n0;
		public UI_BtnClose m_BtnClose;
		public UI_BtnLevelSelect m_BtnLevelSelect;
		public UI_BtnReplay m_BtnReplay;
		public GTextField m_n4;
		public GTextField m_Day;

		public const string URL = "ui://of9g4us7xpnmi";

		public static UI_Pause CreateInstance()
		{
			return (UI_Pause)UIPackage.CreateObject("LeveMain", "Pause");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_BtnClose = (UI_BtnClose)GetChildAt(1);
			m_BtnLevelSelect = (UI_BtnLevelSelect)GetChildAt(2);
			m_BtnReplay = (UI_BtnReplay)GetChildAt(3);
			// m_n4 and m_Day are both GTextField, so if the package swapped them they would bind
			// to the wrong fields without any cast error.
			m_n4 = (GTextField)GetChildAt(4);
			m_Day = (GTextField)GetChildAt(5);
		}
	}
}
