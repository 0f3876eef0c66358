/*
 * Gives the NewLevelMain NormalButton a typed class that exposes its first controller and first
 * image once it is built.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_NormalButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4odo7qyai";

        public static UI_NormalButton CreateInstance()
        {
            return (UI_NormalButton)UIPackage.CreateObject("NewLevelMain", "NormalButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            // Throws if the first child is not a GImage.
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
