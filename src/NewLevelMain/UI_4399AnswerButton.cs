/*
 * Wraps a FairyGUI button from the NewLevelMain package. After base construction, it binds its
 * first controller and its first child, a text field, to fields.
 */
namespace NewLevelMain
{
    public class UI_4399AnswerButton : FairyGUI.GButton
    {
        public FairyGUI.Controller m_button;
        public FairyGUI.GTextField m_n3;
        public const string URL = "ui://ik71r4odmlmtm4f";

        public static UI_4399AnswerButton CreateInstance()
        {
            // The item is looked up in the NewLevelMain package, not in Menu.
            return (UI_4399AnswerButton)FairyGUI.UIPackage.CreateObject("NewLevelMain", "4399AnswerButton");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n3 = (FairyGUI.GTextField)GetChildAt(0);
        }
    }
}
