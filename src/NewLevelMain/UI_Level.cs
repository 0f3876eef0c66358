/*
 * Wraps the NewLevelMain Level component, caching its five children by position: two images, two
 * loaders and a UI_Circle.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_Level : GComponent
    {
        public GImage m_n2;
        public GImage m_n1;
        public GLoader m_CorrectArea;
        public GLoader m_LevelLoader;
        public UI_Circle m_Circle;
        public const string URL = "ui://ik71r4od1023mm";

        public static UI_Level CreateInstance()
        {
            return (UI_Level)UIPackage.CreateObject("NewLevelMain", "Level");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n2 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_CorrectArea = (GLoader)GetChildAt(2);
            m_LevelLoader = (GLoader)GetChildAt(3);
            // Each cast requires the child at that index to have that type, so reordering the
            // package's children breaks construction.
            m_Circle = (UI_Circle)GetChildAt(4);
        }
    }
}
