/*
 * Wraps the NewLevelMain UseLoveButton, used as a child of Tip, and caches its first controller
 * and first child image.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_UseLoveButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023m29";

        public static UI_UseLoveButton CreateInstance()
        {
            return (UI_UseLoveButton)UIPackage.CreateObject("NewLevelMain", "UseLoveButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            // Throws if child 0 is not a GImage.
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
