/*
 * Typed view over the Menu package's AchievementCom component. CreateInstance builds it through
 * the package, and ConstructFromXML then binds each of eleven children to a field by display-list
 * index, including a nested UI_AchievementButton, two groups and two text fields.
 */
namespace Menu
{
    public class UI_AchievementCom : FairyGUI.GComponent
    {
        public UI_AchievementButton m_BtnA;
        public FairyGUI.GImage m_n27;
        public FairyGUI.GImage m_KPic;
        public FairyGUI.GImage m_n36;
        public FairyGUI.GGroup m_K;
        public FairyGUI.GImage m_n94;
        public FairyGUI.GImage m_LockPic;
        public FairyGUI.GLoader m_n175;
        public FairyGUI.GGroup m_Lock;
        public FairyGUI.GTextField m_AchievementName;
        public FairyGUI.GTextField m_AchievementNum;
        public const string URL = "ui://jt62ppscj6117x";

        public static UI_AchievementCom CreateInstance()
        {
            // The cast throws if the created package item is not bound to this class.
            return (UI_AchievementCom)FairyGUI.UIPackage.CreateObject("Menu", "AchievementCom");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Each index must match the child order set in the package; reordering the children
            // there makes these casts fail or bind the wrong object.
            m_BtnA = (UI_AchievementButton)GetChildAt(0);
            m_n27 = (FairyGUI.GImage)GetChildAt(1);
            m_KPic = (FairyGUI.GImage)GetChildAt(2);
            m_n36 = (FairyGUI.GImage)GetChildAt(3);
            m_K = (FairyGUI.GGroup)GetChildAt(4);
            m_n94 = (FairyGUI.GImage)GetChildAt(5);
            m_LockPic = (FairyGUI.GImage)GetChildAt(6);
            m_n175 = (FairyGUI.GLoader)GetChildAt(7);
            m_Lock = (FairyGUI.GGroup)GetChildAt(8);
            m_AchievementName = (FairyGUI.GTextField)GetChildAt(9);
            m_AchievementNum = (FairyGUI.GTextField)GetChildAt(10);
        }
    }
}
