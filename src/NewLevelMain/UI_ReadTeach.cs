/*
 * Wraps the NewLevelMain ReadTeach component, caching an image, a text field and its first
 * transition.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_ReadTeach : GComponent
    {
        public GImage m_n9;
        public GTextField m_n10;
        public Transition m_t0;
        public const string URL = "ui://ik71r4odqqzem4d";

        public static UI_ReadTeach CreateInstance()
        {
            return (UI_ReadTeach)UIPackage.CreateObject("NewLevelMain", "ReadTeach");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n9 = (GImage)GetChildAt(0);
            m_n10 = (GTextField)GetChildAt(1);
            // Transitions have their own index list, so index 0 is the first transition, unrelated
            // to child index 0.
            m_t0 = GetTransitionAt(0);
        }
    }
}
