/*
 * Wraps the Circle item of the NewLevelMain package as a component with no controller, exposing
 * its single image child once built from XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_Circle : GComponent
    {
        public GImage m_n4;
        public const string URL = "ui://ik71r4od1023m2f";

        public static UI_Circle CreateInstance()
        {
            return (UI_Circle)UIPackage.CreateObject("NewLevelMain", "Circle");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n4 = (GImage)GetChildAt(0);
        }
    }
}
