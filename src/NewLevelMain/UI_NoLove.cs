/*
 * Wraps the NewLevelMain NoLove component, caching its four children: a graph, an image, a
 * UI_GetSixLoveButton and a close button.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_NoLove : GComponent
    {
        public GGraph m_n3;
        public GImage m_n0;
        public UI_GetSixLoveButton m_GetSixLoveButton;
        public UI_CloseButton m_CloseButton;
        public const string URL = "ui://ik71r4odfqtbm44";

        public static UI_NoLove CreateInstance()
        {
            return (UI_NoLove)UIPackage.CreateObject("NewLevelMain", "NoLove");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The graph is child 0 and the image child 1; the field names do not follow child
            // order, so go by the indices.
            m_n3 = (GGraph)GetChildAt(0);
            m_n0 = (GImage)GetChildAt(1);
            m_GetSixLoveButton = (UI_GetSixLoveButton)GetChildAt(2);
            m_CloseButton = (UI_CloseButton)GetChildAt(3);
        }
    }
}
