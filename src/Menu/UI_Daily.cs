/*
 * Typed view over the Menu package's Daily component. After base construction, its nine children
 * are bound to fields by index, including a UI_BtnClose and a group, and its first transition is
 * kept in m_t0.
 */
namespace Menu
{
    public class UI_Daily : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public UI_BtnClose m_BtnClose;
        public FairyGUI.GImage m_n3;
        public FairyGUI.GTextField m_n8;
        public FairyGUI.GImage m_n10;
        public FairyGUI.GTextField m_n12;
        public FairyGUI.GImage m_n9;
        public FairyGUI.GTextField m_n11;
        public FairyGUI.GGroup m_n7;
        public FairyGUI.Transition m_t0;
        public const string URL = "ui://jt62ppsccl4cm4q";

        public static UI_Daily CreateInstance()
        {
            return (UI_Daily)FairyGUI.UIPackage.CreateObject("Menu", "Daily");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_BtnClose = (UI_BtnClose)GetChildAt(1);
            m_n3 = (FairyGUI.GImage)GetChildAt(2);
            m_n8 = (FairyGUI.GTextField)GetChildAt(3);
            m_n10 = (FairyGUI.GImage)GetChildAt(4);
            m_n12 = (FairyGUI.GTextField)GetChildAt(5);
            m_n9 = (FairyGUI.GImage)GetChildAt(6);
            m_n11 = (FairyGUI.GTextField)GetChildAt(7);
            m_n7 = (FairyGUI.GGroup)GetChildAt(8);
            // Transitions are indexed separately from children, so index 0 here is the component's
            // first transition, not its first child.
            m_t0 = GetTransitionAt(0);
        }
    }
}
