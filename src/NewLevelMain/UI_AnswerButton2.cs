/*
 * Wraps the AnswerButton2 item of the NewLevelMain package, binding its first controller and its
 * single image child by index once built from XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_AnswerButton2 : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023m1j";

        public static UI_AnswerButton2 CreateInstance()
        {
            return (UI_AnswerButton2)UIPackage.CreateObject("NewLevelMain", "AnswerButton2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
