/*
 * Typed GButton for the NewLevelMain WatchADButton, holding its first controller and first child
 * image once constructed.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_WatchADButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023m2b";

        public static UI_WatchADButton CreateInstance()
        {
            // A null from the package passes through the cast; a wrong type makes it throw.
            return (UI_WatchADButton)UIPackage.CreateObject("NewLevelMain", "WatchADButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
