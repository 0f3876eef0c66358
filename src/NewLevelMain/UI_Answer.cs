/*
 * Wraps the Answer panel of the NewLevelMain package. After FairyGUI builds it from XML,
 * ConstructFromXML stores its controller and eleven children in typed fields by position.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_Answer : GComponent
    {
        public Controller m_AnswerCtr;
        public GGraph m_n0;
        public UI_CloseButton m_CloseButton;
        public GImage m_n9;
        public GImage m_n10;
        public UI_WatchADButton m_WatchADButton;
        public UI_UseDiamondButton m_UseDiamondButton2;
        public GTextField m_AnswerText;
        public GGroup m_n13;
        public GImage m_n14;
        public GImage m_n15;
        public GGroup m_n17;
        public const string URL = "ui://ik71r4od1023m28";

        public static UI_Answer CreateInstance()
        {
            return (UI_Answer)UIPackage.CreateObject("NewLevelMain", "Answer");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_AnswerCtr = GetControllerAt(0);
            // Child indexes follow the panel's layout order in the package. Reordering children
            // there shifts these positions and makes the casts throw.
            m_n0 = (GGraph)GetChildAt(0);
            m_CloseButton = (UI_CloseButton)GetChildAt(1);
            m_n9 = (GImage)GetChildAt(2);
            m_n10 = (GImage)GetChildAt(3);
            m_WatchADButton = (UI_WatchADButton)GetChildAt(4);
            m_UseDiamondButton2 = (UI_UseDiamondButton)GetChildAt(5);
            m_AnswerText = (GTextField)GetChildAt(6);
            m_n13 = (GGroup)GetChildAt(7);
            m_n14 = (GImage)GetChildAt(8);
            m_n15 = (GImage)GetChildAt(9);
            m_n17 = (GGroup)GetChildAt(10);
        }
    }
}
