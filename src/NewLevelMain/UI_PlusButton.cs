/*
 * Typed class for the NewLevelMain PlusButton, exposing its first controller and first child image
 * as public fields.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_PlusButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023ml";

        public static UI_PlusButton CreateInstance()
        {
            return (UI_PlusButton)UIPackage.CreateObject("NewLevelMain", "PlusButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Must run before the lookups, which read lists that base construction fills.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
