/*
 * Typed class for the NewLevelMain GoOnButton that exposes its first controller and first child
 * image as public fields.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_GoOnButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023m1h";

        public static UI_GoOnButton CreateInstance()
        {
            return (UI_GoOnButton)UIPackage.CreateObject("NewLevelMain", "GoOnButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            // The cast throws if child 0 is not a GImage.
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
