/*
 * Menu package's achievement screen, separate from the LeveMain class of the same name by
 * namespace. It binds images, a back button, a count text, left and right paging buttons, a group
 * and the list by index.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace Menu
{
	public class UI_Achievement : GComponent
	{
		public GImage m_n0;
		public GImage m_n2;
		public GImage m_n3;
		public GImage m_n1;
		public GImage m_n4;
		public UI_BtnBack m_BtnBack;
		public GTextField m_AchievementCount;
		public UI_PageLeft m_PageLeft;
		public UI_PageRight m_PageRight;
		public GGroup m_n9;
		public GList m_AList;

		public const string URL = "ui://jt62ppscno2r14";

		public static UI_Achievement CreateInstance()
		{
			return (UI_Achievement)UIPackage.CreateObject("Menu", "Achievement");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
			m_n3 = (GImage)GetChildAt(2);
			m_n1 = (GImage)GetChildAt(3);
			m_n4 = (GImage)GetChildAt(4);
			m_BtnBack = (UI_BtnBack)GetChildAt(5);
			m_AchievementCount = (GTextField)GetChildAt(6);
			m_PageLeft = (UI_PageLeft)GetChildAt(7);
			m_PageRight = (UI_PageRight)GetChildAt(8);
			// Only the GList itself is bound here, as child 10. Its rows are the list's own
			// children, not children of this component.
			m_n9 = (GGroup)GetChildAt(9);
			m_AList = (GList)GetChildAt(10);
		}
	}
}
