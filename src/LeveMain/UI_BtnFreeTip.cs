/*
 * Typed LeveMain button. After the base builds it from XML, index 0 is read as its controller and
 * as its one image child.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_BtnFreeTip : GButton
	{
		public Controller m_button;
		public GImage m_n0;

		public const string URL = "ui://of9g4us7lbl5c";

		public static UI_BtnFreeTip CreateInstance()
		{
			return (UI_BtnFreeTip)UIPackage.CreateObject("LeveMain", "BtnFreeTip");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
