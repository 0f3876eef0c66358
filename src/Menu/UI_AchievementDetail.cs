/*
 * Typed view over the Menu package's AchievementDetail component. Construction binds its five
 * children to fields by display-list index: a close button, a loader, an image and two text
 * fields.
 */
namespace Menu
{
    public class UI_AchievementDetail : FairyGUI.GComponent
    {
        public FairyGUI.GButton m_CloseButton;
        public FairyGUI.GLoader m_AchievementPic;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GTextField m_AchievementName;
        public FairyGUI.GTextField m_AchievementNum;
        public const string URL = "ui://jt62ppscj611m4f";

        public static UI_AchievementDetail CreateInstance()
        {
            return (UI_AchievementDetail)FairyGUI.UIPackage.CreateObject("Menu", "AchievementDetail");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // The base call creates the children first, so the GetChildAt lookups below only work
            // after it.
            base.ConstructFromXML(xml);

            m_CloseButton = (FairyGUI.GButton)GetChildAt(0);
            m_AchievementPic = (FairyGUI.GLoader)GetChildAt(1);
            m_n2 = (FairyGUI.GImage)GetChildAt(2);
            m_AchievementName = (FairyGUI.GTextField)GetChildAt(3);
            m_AchievementNum = (FairyGUI.GTextField)GetChildAt(4);
        }
    }
}
