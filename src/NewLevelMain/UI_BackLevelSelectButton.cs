/*
 * Wraps the BackLevelSelectButton item of the NewLevelMain package, storing its first controller
 * and its first image child by index after FairyGUI constructs it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_BackLevelSelectButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023mf";

        public static UI_BackLevelSelectButton CreateInstance()
        {
            return (UI_BackLevelSelectButton)UIPackage.CreateObject("NewLevelMain", "BackLevelSelectButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
