/*
 * Typed GButton for the NewLevelMain SubmitButton, exposing controller 0 and image child 0 as
 * public fields after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_SubmitButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023mg";

        public static UI_SubmitButton CreateInstance()
        {
            return (UI_SubmitButton)UIPackage.CreateObject("NewLevelMain", "SubmitButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            // The cast throws if the first child is any type other than GImage.
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
