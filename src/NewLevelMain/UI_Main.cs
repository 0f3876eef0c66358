/*
 * Wraps the NewLevelMain Main component, caching one controller, ten children and one transition.
 * Among the children are prompt, answer, submit and back buttons plus nested UI_Level and
 * UI_LevelText components.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_Main : GComponent
    {
        public Controller m_teachlevelone;
        public GImage m_n0;
        public GImage m_n1;
        public UI_PromptButton m_Prompt;
        public UI_AnswerButton m_Answer;
        public UI_SubmitButton m_Submit;
        public GImage m_n20;
        public GGroup m_n15;
        public UI_BackLevelSelectButton m_Back;
        public UI_Level m_Level;
        public UI_LevelText m_LevelText;
        public Transition m_t0;
        public const string URL = "ui://ik71r4od1023me";

        public static UI_Main CreateInstance()
        {
            return (UI_Main)UIPackage.CreateObject("NewLevelMain", "Main");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Controllers, children and transitions each have their own index list, so the three
            // index-0 lookups here are independent.
            m_teachlevelone = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_Prompt = (UI_PromptButton)GetChildAt(2);
            m_Answer = (UI_AnswerButton)GetChildAt(3);
            m_Submit = (UI_SubmitButton)GetChildAt(4);
            m_n20 = (GImage)GetChildAt(5);
            m_n15 = (GGroup)GetChildAt(6);
            m_Back = (UI_BackLevelSelectButton)GetChildAt(7);
            // The cast requires child 8 to be created as a UI_Level rather than a plain
            // GComponent.
            m_Level = (UI_Level)GetChildAt(8);
            m_LevelText = (UI_LevelText)GetChildAt(9);
            m_t0 = GetTransitionAt(0);
        }
    }
}
