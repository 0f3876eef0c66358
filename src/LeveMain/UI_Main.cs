/*
 * Binds the in-level LeveMain panel by child index after base construction: pause, music, tip,
 * free-tip and trash buttons, one image, four item loaders and the group that holds them.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_Main : GComponent
	{
		public UI_BtnPause m_BtnPause;
		public UI_BtnBGMSwitch m_BtnBGMSwitch;
		public UI_BtnTip m_BtnTip;
		public GImage m_n0;
		public UI_BtnFreeTip m_BtnFreeTip;
		public UI_BtnTrash m_BtnTrash;
		public GLoader m_Item1;
		public GLoader m_Item2;
		public GLoader m_Item3;
		public GLoader m_Item4;
		public GGroup m_Items;

		public const string URL = "ui://of9g4us7lbl5h";

		public static UI_Main CreateInstance()
		{
			return (UI_Main)UIPackage.CreateObject("LeveMain", "Main");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_BtnPause = (UI_BtnPause)GetChildAt(0);
			m_BtnBGMSwitch = (UI_BtnBGMSwitch)GetChildAt(1);
			m_BtnTip = (UI_BtnTip)GetChildAt(2);
			m_n0 = (GImage)GetChildAt(3);
			m_BtnFreeTip = (UI_BtnFreeTip)GetChildAt(4);
			m_BtnTrash = (UI_BtnTrash)GetChildAt(5);
			// The loaders occupy indexes 6 to 9, and the group at 10 follows them, matching the
			// package's child order. Adding or removing an item slot shifts the group's index.
			m_Item1 = (GLoader)GetChildAt(6);
			m_Item2 = (GLoader)GetChildAt(7);
			m_Item3 = (GLoader)GetChildAt(8);
			m_Item4 = (GLoader)GetChildAt(9);
			m_Items = (GGroup)GetChildAt(10);
		}
	}
}
