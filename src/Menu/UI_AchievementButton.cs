/*
 * Wraps a FairyGUI button from the Menu package and binds two typed fields once it is built from
 * XML: its first controller and its first child, a loader.
 */
namespace Menu
{
    public class UI_AchievementButton : FairyGUI.GButton
    {
        public FairyGUI.Controller m_button;
        public FairyGUI.GLoader m_icon;
        public const string URL = "ui://jt62ppscj6117w";

        public static UI_AchievementButton CreateInstance()
        {
            return (UI_AchievementButton)FairyGUI.UIPackage.CreateObject("Menu", "AchievementButton");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_icon = (FairyGUI.GLoader)GetChildAt(0);
        }
    }
}
