/*
 * Typed class for the NewLevelMain UseDiamondButton2, the button the LovePlus component caches,
 * with its first controller and first image as fields.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_UseDiamondButton2 : GButton
    {
        public Controller m_button;
        public GImage m_n0;
        public const string URL = "ui://ik71r4od1023m2e";

        public static UI_UseDiamondButton2 CreateInstance()
        {
            return (UI_UseDiamondButton2)UIPackage.CreateObject("NewLevelMain", "UseDiamondButton2");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Base construction fills the lists the following index lookups read.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
        }
    }
}
