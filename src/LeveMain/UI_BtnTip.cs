/*
 * Typed LeveMain button that binds its controller and image by index. The Main and result panels
 * each hold their own instance.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_BtnTip : GButton
	{
		public Controller m_button;
		public GImage m_n0;

		public const string URL = "ui://of9g4us7ptnz1d";

		public static UI_BtnTip CreateInstance()
		{
			return (UI_BtnTip)UIPackage.CreateObject("LeveMain", "BtnTip");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
