/*
 * Wraps the NewLevelMain Teach component, caching one controller, thirteen children and one
 * transition. The children mix graphs, two loaders, a text field, groups, and nested UI_ReadTeach
 * and UI_Level components. The same UI_Level class is also a child of the Main component.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_Teach : GComponent
    {
        public Controller m_TeachLevelOne;
        public GGraph m_n4;
        public GLoader m_Close;
        public GLoader m_n1;
        public GTextField m_n3;
        public GGroup m_Teach;
        public GGraph m_n6;
        public GGraph m_n7;
        public UI_ReadTeach m_n9;
        public GImage m_n15;
        public GGroup m_n11;
        public UI_Level m_n12;
        public GImage m_n13;
        public GGroup m_n14;
        public Transition m_t1;
        public const string URL = "ui://ik71r4odud0s70";

        public static UI_Teach CreateInstance()
        {
            return (UI_Teach)UIPackage.CreateObject("NewLevelMain", "Teach");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Controller 0 and transition 0 come from lists kept apart from the child list.
            m_TeachLevelOne = GetControllerAt(0);
            m_n4 = (GGraph)GetChildAt(0);
            m_Close = (GLoader)GetChildAt(1);
            m_n1 = (GLoader)GetChildAt(2);
            m_n3 = (GTextField)GetChildAt(3);
            m_Teach = (GGroup)GetChildAt(4);
            m_n6 = (GGraph)GetChildAt(5);
            m_n7 = (GGraph)GetChildAt(6);
            // Children 7 and 10 must be created as the nested subclasses, or these casts throw.
            m_n9 = (UI_ReadTeach)GetChildAt(7);
            m_n15 = (GImage)GetChildAt(8);
            m_n11 = (GGroup)GetChildAt(9);
            m_n12 = (UI_Level)GetChildAt(10);
            m_n13 = (GImage)GetChildAt(11);
            m_n14 = (GGroup)GetChildAt(12);
            m_t1 = GetTransitionAt(0);
        }
    }
}
