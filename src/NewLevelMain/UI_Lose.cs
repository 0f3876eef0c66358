/*
 * Wraps the NewLevelMain Lose component, exposing one controller and nine children as typed
 * fields, including three button subclasses and a loader. Fields stay null until ConstructFromXML
 * has run.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_Lose : GComponent
    {
        public Controller m_Minus2Ctr;
        public GGraph m_n1;
        public GImage m_n3;
        public UI_AnswerButton2 m_AnswerButton;
        public UI_CloseButton m_CloseButton;
        public UI_HelpButton m_HelpButton;
        public GLoader m_Loader;
        public GImage m_n9;
        public GImage m_n10;
        public GGroup m_n7;
        public const string URL = "ui://ik71r4od1023m1i";

        public static UI_Lose CreateInstance()
        {
            return (UI_Lose)UIPackage.CreateObject("NewLevelMain", "Lose");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Controllers are indexed separately from children, so index 0 here is the first
            // controller, not the first child.
            m_Minus2Ctr = GetControllerAt(0);
            m_n1 = (GGraph)GetChildAt(0);
            m_n3 = (GImage)GetChildAt(1);
            // These three casts succeed only if the package creates each child as the named
            // subclass.
            m_AnswerButton = (UI_AnswerButton2)GetChildAt(2);
            m_CloseButton = (UI_CloseButton)GetChildAt(3);
            m_HelpButton = (UI_HelpButton)GetChildAt(4);
            m_Loader = (GLoader)GetChildAt(5);
            m_n9 = (GImage)GetChildAt(6);
            m_n10 = (GImage)GetChildAt(7);
            m_n7 = (GGroup)GetChildAt(8);
        }
    }
}
