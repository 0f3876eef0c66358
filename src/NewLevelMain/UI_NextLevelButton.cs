/*
 * Typed wrapper for the NewLevelMain NextLevelButton that caches its first controller and its
 * first child, which must be an image.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_NextLevelButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4odo7qym2q";

        public static UI_NextLevelButton CreateInstance()
        {
            return (UI_NextLevelButton)UIPackage.CreateObject("NewLevelMain", "NextLevelButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Base construction builds the controllers and children the next two lines read.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
