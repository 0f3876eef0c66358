/*
 * Wraps the NewLevelMain Notice component, caching one controller and nine children, among them
 * two loaders, a UI_GoOnButton and a nested UI_LevelText. Fields are filled in child order during
 * ConstructFromXML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_Notice : GComponent
    {
        public Controller m_Image;
        public GGraph m_n5;
        public GImage m_n1;
        public GLoader m_Loader1;
        public GLoader m_Loader2;
        public GImage m_n2;
        public GImage m_n9;
        public UI_GoOnButton m_GoOnButtton;
        public UI_LevelText m_LevelText;
        public GGroup m_n4;
        public const string URL = "ui://ik71r4od1023m1g";

        public static UI_Notice CreateInstance()
        {
            return (UI_Notice)UIPackage.CreateObject("NewLevelMain", "Notice");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // This is the component's first controller; controller indices are separate from child
            // indices.
            m_Image = GetControllerAt(0);
            m_n5 = (GGraph)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_Loader1 = (GLoader)GetChildAt(2);
            m_Loader2 = (GLoader)GetChildAt(3);
            m_n2 = (GImage)GetChildAt(4);
            m_n9 = (GImage)GetChildAt(5);
            // The cast needs child 6 to be created as a UI_GoOnButton.
            m_GoOnButtton = (UI_GoOnButton)GetChildAt(6);
            m_LevelText = (UI_LevelText)GetChildAt(7);
            m_n4 = (GGroup)GetChildAt(8);
        }
    }
}
