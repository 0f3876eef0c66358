/*
 * Typed wrapper for the NewLevelMain EncourageButton, caching its first controller and first child
 * image once the button is built.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_EncourageButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4odo7qym2r";

        public static UI_EncourageButton CreateInstance()
        {
            return (UI_EncourageButton)UIPackage.CreateObject("NewLevelMain", "EncourageButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Both lookups use index 0, so the button must keep this controller and image first.
            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
