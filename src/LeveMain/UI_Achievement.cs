/*
 * Binds the LeveMain result panel's parts to typed fields once the base class has built it from
 * XML: one controller, sixteen children (images, an icon loader, a description text and four
 * buttons) and five transitions, including the win and lose transitions.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_Achievement : GComponent
	{
		public Controller m_AchievementCtrl;
		public GImage m_n14;
		public GImage m_n9;
		public GImage m_n10;
		public GImage m_n15;
		public GImage m_n13;
		public GImage m_n12;
		public GImage m_n0;
		public GImage m_n1;
		public GLoader m_Icon;
		public GTextField m_Desc;
		public UI_BtnReplay m_BtnReplay;
		public UI_BtnLevelSelect m_BtnLevelSelect;
		public UI_BtnTip m_BtnTip;
		public UI_BtnContinue m_BtnContinue;
		public GImage m_n8;
		public GImage m_n11;
		public Transition m_WinTrans;
		public Transition m_LoseTrans;
		public Transition m_PlayWinSound;
		public Transition m_CommonTrans;
		public Transition m_PlayLoseSound;

		public const string URL = "ui://of9g4us7ptnz19";

		public static UI_Achievement CreateInstance()
		{
			// CreateObject returns a GObject, and this cast throws if the created object is not of
			// this class.
			return (UI_Achievement)UIPackage.CreateObject("LeveMain", "Achievement");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Every field is bound by position, so each index must match the order of children,
			// controllers or transitions in the package. If a child is reordered, it binds the
			// wrong object or makes its cast throw.
			m_AchievementCtrl = GetControllerAt(0);
			m_n14 = (GImage)GetChildAt(0);
			m_n9 = (GImage)GetChildAt(1);
			m_n10 = (GImage)GetChildAt(2);
			m_n15 = (GImage)GetChildAt(3);
			m_n13 = (GImage)GetChildAt(4);
			m_n12 = (GImage)GetChildAt(5);
			m_n0 = (GImage)GetChildAt(6);
			m_n1 = (GImage)GetChildAt(7);
			m_Icon = (GLoader)GetChildAt(8);
			m_Desc = (GTextField)GetChildAt(9);
			m_BtnReplay = (UI_BtnReplay)GetChildAt(10);
			m_BtnLevelSelect = (UI_BtnLevelSelect)GetChildAt(11);
			m_BtnTip = (UI_BtnTip)GetChildAt(12);
			m_BtnContinue = (UI_BtnContinue)GetChildAt(13);
			m_n8 = (GImage)GetChildAt(14);
			m_n11 = (GImage)GetChildAt(15);
			m_WinTrans = GetTransitionAt(0);
			m_LoseTrans = GetTransitionAt(1);
			m_PlayWinSound = GetTransitionAt(2);
			m_CommonTrans = GetTransitionAt(3);
			m_PlayLoseSound = GetTransitionAt(4);
		}
	}
}
