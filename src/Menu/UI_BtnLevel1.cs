/*
 * Binds a level button from the Menu package. ConstructFromXML caches two controllers, six
 * children and one transition after the base call has built them from the XML.
 */
namespace Menu
{
	public partial class UI_BtnLevel1 : FairyGUI.GButton
	{
		public FairyGUI.Controller m_button;
		public FairyGUI.Controller m_StatusCom;
		public UI_AdvanceButton m_AdvanceButton;
		public FairyGUI.GGraph m_Lock;
		public FairyGUI.GImage m_n0;
		public FairyGUI.GImage m_n1;
		public UI_ButtonCommon m_n2;
		public FairyGUI.GImage m_n6;
		public FairyGUI.Transition m_SelectTrans;
		public const string URL = "ui://jt62ppsc9wgp2g";

		public static UI_BtnLevel1 CreateInstance()
		{
			return (UI_BtnLevel1)FairyGUI.UIPackage.CreateObject("Menu","BtnLevel1");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_StatusCom = GetControllerAt(1);
			// Unlike the other level buttons, this layout puts the advance button first and a
			// GGraph at index 1; each cast throws if the child order changes.
			m_AdvanceButton = (UI_AdvanceButton)GetChildAt(0);
			m_Lock = (FairyGUI.GGraph)GetChildAt(1);
			m_n0 = (FairyGUI.GImage)GetChildAt(2);
			m_n1 = (FairyGUI.GImage)GetChildAt(3);
			m_n2 = (UI_ButtonCommon)GetChildAt(4);
			m_n6 = (FairyGUI.GImage)GetChildAt(5);
			m_SelectTrans = GetTransitionAt(0);
		}
	}
}
