/*
 * Wraps the AgainButton item of the NewLevelMain package as a button, picking up its first
 * controller and first image child by index once FairyGUI has built it from XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_AgainButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4odmhivm3o";

        public static UI_AgainButton CreateInstance()
        {
            return (UI_AgainButton)UIPackage.CreateObject("NewLevelMain", "AgainButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
