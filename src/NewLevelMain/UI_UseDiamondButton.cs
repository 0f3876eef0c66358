/*
 * Typed class for the NewLevelMain UseDiamondButton, the button the Tip component caches, exposing
 * its first controller and first image.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_UseDiamondButton : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023m2a";

        public static UI_UseDiamondButton CreateInstance()
        {
            return (UI_UseDiamondButton)UIPackage.CreateObject("NewLevelMain", "UseDiamondButton");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Both lookups assume the controller and image sit at index 0.
            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
