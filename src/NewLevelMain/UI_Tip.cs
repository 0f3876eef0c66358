/*
 * Wraps the NewLevelMain Tip component, caching one controller and eleven children, among them a
 * close button, a UI_UseLoveButton, a UI_UseDiamondButton and a text field. Fields are set in
 * child order during ConstructFromXML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_Tip : GComponent
    {
        public Controller m_TipCtr;
        public GGraph m_n0;
        public UI_CloseButton m_CloseButton;
        public GImage m_n3;
        public GImage m_n4;
        public UI_UseLoveButton m_UseLoveButton;
        public UI_UseDiamondButton m_UseDiamondButton1;
        public GTextField m_TipText;
        public GGroup m_n8;
        public GImage m_n14;
        public GImage m_n15;
        public GGroup m_n17;
        public const string URL = "ui://ik71r4odfqtbm45";

        public static UI_Tip CreateInstance()
        {
            return (UI_Tip)UIPackage.CreateObject("NewLevelMain", "Tip");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // First controller of the component; its index list is separate from the children's.
            m_TipCtr = GetControllerAt(0);
            m_n0 = (GGraph)GetChildAt(0);
            m_CloseButton = (UI_CloseButton)GetChildAt(1);
            m_n3 = (GImage)GetChildAt(2);
            m_n4 = (GImage)GetChildAt(3);
            m_UseLoveButton = (UI_UseLoveButton)GetChildAt(4);
            // This field holds the UI_UseDiamondButton type, not UI_UseDiamondButton2, which
            // LovePlus uses.
            m_UseDiamondButton1 = (UI_UseDiamondButton)GetChildAt(5);
            m_TipText = (GTextField)GetChildAt(6);
            m_n8 = (GGroup)GetChildAt(7);
            m_n14 = (GImage)GetChildAt(8);
            m_n15 = (GImage)GetChildAt(9);
            // The last lookup reads index 10, so the component needs at least eleven children.
            m_n17 = (GGroup)GetChildAt(10);
        }
    }
}
