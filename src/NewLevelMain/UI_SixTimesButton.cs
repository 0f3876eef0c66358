/*
 * Gives the NewLevelMain SixTimesButton a typed class whose fields hold its first controller and
 * first child image.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_SixTimesButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4odo7qym2y";

        public static UI_SixTimesButton CreateInstance()
        {
            return (UI_SixTimesButton)UIPackage.CreateObject("NewLevelMain", "SixTimesButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Base construction must come first, or the lookups below find empty lists.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
