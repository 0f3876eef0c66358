/*
 * Binds the Reward1 component of the Reward UI package. CreateInstance builds it from the package,
 * and ConstructFromXML then stores its three controllers and nineteen children in fields by their
 * position. The class holds no logic beyond these references.
 */
using FairyGUI;

namespace Reward
{
    public class UI_Reward1 : GComponent
    {
        public Controller m_ManAni;
        public Controller m_Countdown1;
        public Controller m_Countdown2;
        public GImage m_n18;
        public GImage m_n19;
        public GImage m_n2;
        public GImage m_n3;
        public UI_RewardButton1 m_RewardButton;
        public UI_RewardProgressBar1 m_n1;
        public UI_Arror m_n20;
        public GImage m_n6;
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GImage m_n10;
        public GGroup m_n11;
        public GGraph m_n12;
        public GImage m_n13;
        public GImage m_n14;
        public GImage m_n15;
        public GImage m_n16;
        public GGroup m_n17;

        public const string URL = "ui://f9hskn0jk5el2";

        /// <summary>
        /// The cast succeeds only if the package registers this class for Reward1.
        /// </summary>
        public static UI_Reward1 CreateInstance()
        {
            return (UI_Reward1)UIPackage.CreateObject("Reward", "Reward1");
        }

        /// <summary>
        /// Children are read in index order from 0 to 18. Reordering children in the package layout
        /// would swap these references or make a cast throw.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_ManAni = GetControllerAt(0);
            m_Countdown1 = GetControllerAt(1);
            m_Countdown2 = GetControllerAt(2);
            m_n18 = (GImage)GetChildAt(0);
            m_n19 = (GImage)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n3 = (GImage)GetChildAt(3);
            m_RewardButton = (UI_RewardButton1)GetChildAt(4);
            m_n1 = (UI_RewardProgressBar1)GetChildAt(5);
            m_n20 = (UI_Arror)GetChildAt(6);
            m_n6 = (GImage)GetChildAt(7);
            m_n7 = (GImage)GetChildAt(8);
            m_n8 = (GImage)GetChildAt(9);
            m_n9 = (GImage)GetChildAt(10);
            m_n10 = (GImage)GetChildAt(11);
            m_n11 = (GGroup)GetChildAt(12);
            m_n12 = (GGraph)GetChildAt(13);
            m_n13 = (GImage)GetChildAt(14);
            m_n14 = (GImage)GetChildAt(15);
            m_n15 = (GImage)GetChildAt(16);
            m_n16 = (GImage)GetChildAt(17);
            m_n17 = (GGroup)GetChildAt(18);
        }
    }
}
