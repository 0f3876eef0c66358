/*
 * Binds the Main component of the Menu package to typed fields. CreateInstance asks UIPackage for
 * the Main item, and ConstructFromXML, after the base builds the tree, reads two controllers,
 * twenty-one children and three transitions by position. Children run from index 0 to 20 and
 * include images, groups, a graph, a text field and five typed button components; controllers and
 * transitions each keep their own count starting at 0.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_Main : GComponent
    {
        public FairyGUI.Controller m_EverydayRewardCom;
        public FairyGUI.Controller m_FoolPlannerCtr;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n3;
        public FairyGUI.GImage m_n4;
        public FairyGUI.GImage m_n5;
        public FairyGUI.GImage m_n6;
        public FairyGUI.GImage m_n7;
        public FairyGUI.GGroup m_ImgGroup;
        public FairyGUI.GImage m_n9;
        public UI_BtnAchievement m_BtnAchievement;
        public UI_BtnCollection m_BtnCollection;
        public UI_BtnSetting m_BtnSetting;
        public UI_BtnStartGame m_BtnStartGame;
        public UI_ShopButton m_BtnShop;
        public FairyGUI.GGroup m_BtnGroup;
        public FairyGUI.GGraph m_n19;
        public FairyGUI.GTextField m_n16;
        public FairyGUI.GImage m_n17;
        public FairyGUI.GImage m_love4;
        public FairyGUI.GGroup m_Everyday;
        public FairyGUI.GImage m_n20;
        public FairyGUI.Transition m_EverydyRewardAni;
        public FairyGUI.Transition m_FoolPlanner;
        public FairyGUI.Transition m_FoolPlanner2;
        public const string URL = "ui://jt62ppscno2rh";

        public static UI_Main CreateInstance()
        {
            return (UI_Main)UIPackage.CreateObject("Menu", "Main");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Controller indexes are separate from child indexes, so GetControllerAt(0) and
            // GetChildAt(0) point at unrelated objects.
            m_EverydayRewardCom = GetControllerAt(0);
            m_FoolPlannerCtr = GetControllerAt(1);
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            m_n3 = (FairyGUI.GImage)GetChildAt(2);
            m_n4 = (FairyGUI.GImage)GetChildAt(3);
            m_n5 = (FairyGUI.GImage)GetChildAt(4);
            m_n6 = (FairyGUI.GImage)GetChildAt(5);
            m_n7 = (FairyGUI.GImage)GetChildAt(6);
            m_ImgGroup = (FairyGUI.GGroup)GetChildAt(7);
            m_n9 = (FairyGUI.GImage)GetChildAt(8);
            // Indexes 9 to 13 hold button components whose package items must produce these
            // classes, or the casts throw.
            m_BtnAchievement = (UI_BtnAchievement)GetChildAt(9);
            m_BtnCollection = (UI_BtnCollection)GetChildAt(10);
            m_BtnSetting = (UI_BtnSetting)GetChildAt(11);
            m_BtnStartGame = (UI_BtnStartGame)GetChildAt(12);
            // Index 13 is bound as UI_ShopButton under the field m_BtnShop.
            m_BtnShop = (UI_ShopButton)GetChildAt(13);
            m_BtnGroup = (FairyGUI.GGroup)GetChildAt(14);
            m_n19 = (FairyGUI.GGraph)GetChildAt(15);
            m_n16 = (FairyGUI.GTextField)GetChildAt(16);
            m_n17 = (FairyGUI.GImage)GetChildAt(17);
            m_love4 = (FairyGUI.GImage)GetChildAt(18);
            m_Everyday = (FairyGUI.GGroup)GetChildAt(19);
            m_n20 = (FairyGUI.GImage)GetChildAt(20);
            // Transitions also count from 0 on their own: 0, 1 and 2 fill the three fields in
            // declaration order.
            m_EverydyRewardAni = GetTransitionAt(0);
            m_FoolPlanner = GetTransitionAt(1);
            m_FoolPlanner2 = GetTransitionAt(2);
        }
    }
}
