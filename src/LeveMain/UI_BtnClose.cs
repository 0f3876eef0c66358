/*
 * Typed wrapper for a LeveMain button item. CreateInstance builds it from the package, and
 * ConstructFromXML binds its controller and single image by index.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_BtnClose : GButton
	{
		public Controller m_button;
		public GImage m_n0;

		public const string URL = "ui://of9g4us7xpnmj";

		public static UI_BtnClose CreateInstance()
		{
			return (UI_BtnClose)UIPackage.CreateObject("LeveMain", "BtnClose");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call must run first because it creates the children that GetChildAt reads.
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
