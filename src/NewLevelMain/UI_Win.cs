/*
 * Wraps the NewLevelMain Win component, caching one controller, eleven children and one
 * transition. The children include two loaders, a text field, a group and three button subclasses:
 * UI_EncourageButton, UI_PunishmentButton and UI_NextLevelButton. Fields stay null until
 * ConstructFromXML has run.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_Win : GComponent
    {
        public Controller m_EncourageOrPunishment;
        public GGraph m_n6;
        public GImage m_n1;
        public GLoader m_Loader1;
        public GLoader m_Loader2;
        public GImage m_n2;
        public GImage m_n5;
        public UI_EncourageButton m_EncourageButton;
        public UI_PunishmentButton m_PunishmentButton;
        public UI_NextLevelButton m_NextLevelButton;
        public GTextField m_WinText;
        public GGroup m_n7;
        public Transition m_BtnAni;
        public const string URL = "ui://ik71r4odo7qym2i";

        public static UI_Win CreateInstance()
        {
            return (UI_Win)UIPackage.CreateObject("NewLevelMain", "Win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Controller and transition lookups each start at index 0 of their own lists, apart
            // from the children.
            m_EncourageOrPunishment = GetControllerAt(0);
            m_n6 = (GGraph)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_Loader1 = (GLoader)GetChildAt(2);
            m_Loader2 = (GLoader)GetChildAt(3);
            m_n2 = (GImage)GetChildAt(4);
            m_n5 = (GImage)GetChildAt(5);
            // These three casts need each child created as the named button subclass, or
            // construction throws.
            m_EncourageButton = (UI_EncourageButton)GetChildAt(6);
            m_PunishmentButton = (UI_PunishmentButton)GetChildAt(7);
            m_NextLevelButton = (UI_NextLevelButton)GetChildAt(8);
            m_WinText = (GTextField)GetChildAt(9);
            m_n7 = (GGroup)GetChildAt(10);
            m_BtnAni = GetTransitionAt(0);
        }
    }
}
