/*
 * Binds the LeveMain item-received panel's controller, two images, confirm button, item icon
 * loader and item name text to typed fields by index.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_GetItem : GComponent
	{
		public Controller m_GetItemCtrl;
		public GImage m_n0;
		public GImage m_n1;
		public UI_BtnOK m_BtnOK;
		public GLoader m_ItemIcon;
		public GTextField m_ItemName;

		public const string URL = "ui://of9g4us7ptnzq";

		public static UI_GetItem CreateInstance()
		{
			return (UI_GetItem)UIPackage.CreateObject("LeveMain", "GetItem");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_GetItemCtrl = GetControllerAt(0);
			m_n0 = (GImage)GetChildAt(0);
			m_n1 = (GImage)GetChildAt(1);
			// Child 2 is cast to UI_BtnOK, so the package must build that child as this button
			// class or the cast throws.
			m_BtnOK = (UI_BtnOK)GetChildAt(2);
			m_ItemIcon = (GLoader)GetChildAt(3);
			m_ItemName = (GTextField)GetChildAt(4);
		}
	}
}
