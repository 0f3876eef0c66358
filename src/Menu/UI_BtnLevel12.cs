/*
 * Binds a level button from the Menu package: CreateInstance obtains it by name, and
 * ConstructFromXML caches two controllers, six children and one transition after the base call has
 * built them.
 */
namespace Menu
{
	public partial class UI_BtnLevel12 : FairyGUI.GButton
	{
		public FairyGUI.Controller m_button;
		public FairyGUI.Controller m_StatusCom;
		public FairyGUI.GImage m_n0;
		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_Lock;
		public UI_ButtonCommon m_n3;
		public UI_AdvanceButton m_AdvanceButton;
		public FairyGUI.GImage m_n7;
		public FairyGUI.Transition m_SelectTrans;
		public const string URL = "ui://jt62ppscpk5759";

		public static UI_BtnLevel12 CreateInstance()
		{
			return (UI_BtnLevel12)FairyGUI.UIPackage.CreateObject("Menu","BtnLevel12");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_StatusCom = GetControllerAt(1);
			// The child order is fixed by the layout: images at 0 to 2, the common button at 3 and
			// the advance button at 4; a mismatch makes the cast throw.
			m_n0 = (FairyGUI.GImage)GetChildAt(0);
			m_n1 = (FairyGUI.GImage)GetChildAt(1);
			m_Lock = (FairyGUI.GImage)GetChildAt(2);
			m_n3 = (UI_ButtonCommon)GetChildAt(3);
			m_AdvanceButton = (UI_AdvanceButton)GetChildAt(4);
			m_n7 = (FairyGUI.GImage)GetChildAt(5);
			m_SelectTrans = GetTransitionAt(0);
		}
	}
}
