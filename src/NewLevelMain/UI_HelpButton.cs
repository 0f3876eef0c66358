/*
 * Wraps the NewLevelMain HelpButton so code can reach its first controller and first image through
 * typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_HelpButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023m1l";

        public static UI_HelpButton CreateInstance()
        {
            return (UI_HelpButton)UIPackage.CreateObject("NewLevelMain", "HelpButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Base construction comes first; without it the lookups below would find no
            // controllers or children.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
