/*
 * Wraps the NewLevelMain RewardWin component, caching eight children and one transition; among the
 * children are a loader, a UI_NormalButton and a UI_SixTimesButton, with a group last.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_RewardWin : GComponent
    {
        public GGraph m_n7;
        public GImage m_n2;
        public GImage m_n1;
        public GLoader m_Loader;
        public GImage m_n3;
        public UI_NormalButton m_NormalButton;
        public UI_SixTimesButton m_SixTimesButton;
        public GGroup m_n6;
        public Transition m_t0;
        public const string URL = "ui://ik71r4odo7qym2z";

        public static UI_RewardWin CreateInstance()
        {
            return (UI_RewardWin)UIPackage.CreateObject("NewLevelMain", "RewardWin");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Field names such as m_n7 and m_n2 do not follow child order; the index argument
            // decides which child each field gets.
            m_n7 = (GGraph)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
            m_n1 = (GImage)GetChildAt(2);
            m_Loader = (GLoader)GetChildAt(3);
            m_n3 = (GImage)GetChildAt(4);
            m_NormalButton = (UI_NormalButton)GetChildAt(5);
            // Requires child 6 to be created as a UI_SixTimesButton.
            m_SixTimesButton = (UI_SixTimesButton)GetChildAt(6);
            m_n6 = (GGroup)GetChildAt(7);
            m_t0 = GetTransitionAt(0);
        }
    }
}
