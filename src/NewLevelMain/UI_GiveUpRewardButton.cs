/*
 * Typed GButton for the NewLevelMain GiveUpRewardButton; CreateInstance builds it from the package
 * and ConstructFromXML caches controller 0 and image 0.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_GiveUpRewardButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4odmhivm3p";

        public static UI_GiveUpRewardButton CreateInstance()
        {
            // A null from the package passes through the cast unchanged; any other type makes the
            // cast throw.
            return (UI_GiveUpRewardButton)UIPackage.CreateObject("NewLevelMain", "GiveUpRewardButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
