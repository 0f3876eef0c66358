/*
 * Wraps the NewLevelMain PromptButton in a typed GButton whose fields hold its first controller
 * and first image.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_PromptButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023mh";

        public static UI_PromptButton CreateInstance()
        {
            // Casts the package object; a different runtime type makes this throw.
            return (UI_PromptButton)UIPackage.CreateObject("NewLevelMain", "PromptButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
