/*
 * Wraps the AnswerButton item of the NewLevelMain package, binding its first controller and its
 * first image child by index after construction from XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_AnswerButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023mi";

        public static UI_AnswerButton CreateInstance()
        {
            return (UI_AnswerButton)UIPackage.CreateObject("NewLevelMain", "AnswerButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
