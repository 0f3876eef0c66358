/*
 * Top-level LeveMain form that binds its controller, the Main, Pause, GetItem and Achievement
 * panels, a mask graph and two opening transitions. Through this one instance, callers can reach
 * every nested panel's typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace LeveMain
{
	public class UI_LevelMainForm : GComponent
	{
		public Controller m_LevelMainCtrl;
		public UI_Main m_Main;
		public GGraph m_Mask;
		public UI_Pause m_Pause;
		public UI_GetItem m_GetItem;
		public UI_Achievement m_Achievement;
		public Transition m_PauseOpenTrans;
		public Transition m_GetItemOpenTrans;

		public const string URL = "ui://of9g4us7hl2n0";

		public static UI_LevelMainForm CreateInstance()
		{
			return (UI_LevelMainForm)UIPackage.CreateObject("LeveMain", "LevelMainForm");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_LevelMainCtrl = GetControllerAt(0);
			// Children 0, 2, 3 and 4 are custom component classes. Their own ConstructFromXML runs
			// while the base call builds them, so their fields are already bound here.
			m_Main = (UI_Main)GetChildAt(0);
			m_Mask = (GGraph)GetChildAt(1);
			m_Pause = (UI_Pause)GetChildAt(2);
			m_GetItem = (UI_GetItem)GetChildAt(3);
			m_Achievement = (UI_Achievement)GetChildAt(4);
			m_PauseOpenTrans = GetTransitionAt(0);
			m_GetItemOpenTrans = GetTransitionAt(1);
		}
	}
}
