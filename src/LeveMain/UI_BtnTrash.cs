/*
 * Typed LeveMain button on the Main panel that binds its controller and only image by child and
 * controller index 0.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_BtnTrash : GButton
	{
		public Controller m_button;
		public GImage m_n0;

		public const string URL = "ui://of9g4us7lbl5d";

		public static UI_BtnTrash CreateInstance()
		{
			return (UI_BtnTrash)UIPackage.CreateObject("LeveMain", "BtnTrash");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Base construction must come before these lookups, since it creates the children they
			// read.
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
