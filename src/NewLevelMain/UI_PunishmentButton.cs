/*
 * Typed wrapper for the NewLevelMain PunishmentButton, caching its first controller and first
 * child image after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_PunishmentButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4odps3pm3s";

        public static UI_PunishmentButton CreateInstance()
        {
            return (UI_PunishmentButton)UIPackage.CreateObject("NewLevelMain", "PunishmentButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Both lookups use index 0, so the button's layout must keep this controller and image
            // first.
            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
