/*
 * Gives the NewLevelMain GetSixLoveButton a typed class whose fields hold its first controller and
 * first image after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_GetSixLoveButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4odfqtbm43";

        public static UI_GetSixLoveButton CreateInstance()
        {
            return (UI_GetSixLoveButton)UIPackage.CreateObject("NewLevelMain", "GetSixLoveButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Runs first because base construction fills the controller and child lists read
            // below.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
