/*
 * Wraps the Menu package's GiftButton, a FairyGUI button. When it is built from XML, its first
 * controller and three images, children 0 to 2, are bound to fields.
 */
namespace Menu
{
    public class UI_GiftButton : FairyGUI.GButton
    {
        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public const string URL = "ui://jt62ppscmlmtm4k";

        public static UI_GiftButton CreateInstance()
        {
            return (UI_GiftButton)FairyGUI.UIPackage.CreateObject("Menu", "GiftButton");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Controllers and children have separate index lists, so both start at 0.
            m_button = GetControllerAt(0);
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            m_n2 = (FairyGUI.GImage)GetChildAt(2);
        }
    }
}
