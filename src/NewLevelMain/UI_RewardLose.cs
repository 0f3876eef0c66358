/*
 * Wraps the NewLevelMain RewardLose component, caching eight children and one transition. The
 * children include a loader, a UI_AgainButton and a UI_GiveUpRewardButton; the last child is a
 * group.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_RewardLose : GComponent
    {
        public GGraph m_n1;
        public GImage m_n3;
        public GLoader m_Loader;
        public GImage m_n11;
        public GImage m_n10;
        public UI_AgainButton m_AgainButton;
        public UI_GiveUpRewardButton m_GiveUpReward;
        public GGroup m_n7;
        public Transition m_t0;
        public const string URL = "ui://ik71r4odfkb1m3a";

        public static UI_RewardLose CreateInstance()
        {
            return (UI_RewardLose)UIPackage.CreateObject("NewLevelMain", "RewardLose");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are read by position 0 to 7; moving one in the package shifts every later
            // index and breaks the casts.
            m_n1 = (GGraph)GetChildAt(0);
            m_n3 = (GImage)GetChildAt(1);
            m_Loader = (GLoader)GetChildAt(2);
            m_n11 = (GImage)GetChildAt(3);
            m_n10 = (GImage)GetChildAt(4);
            m_AgainButton = (UI_AgainButton)GetChildAt(5);
            m_GiveUpReward = (UI_GiveUpRewardButton)GetChildAt(6);
            m_n7 = (GGroup)GetChildAt(7);
            // Taken from the transition list, which is indexed apart from the children.
            m_t0 = GetTransitionAt(0);
        }
    }
}
