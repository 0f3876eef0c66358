/*
 * Wraps the CloseButton item of the NewLevelMain package, binding its first controller and first
 * image child by index after construction from XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_CloseButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023m1k";

        public static UI_CloseButton CreateInstance()
        {
            return (UI_CloseButton)UIPackage.CreateObject("NewLevelMain", "CloseButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
