/*
 * Binds the LevelSelect component of the Menu package to typed fields. CreateInstance asks
 * UIPackage for the LevelSelect item, and ConstructFromXML, once the base has built the tree,
 * reads one controller and twenty-eight children, indexes 0 to 27, in a single pass. The children
 * mix images, two groups, a list, text fields and three typed components; nothing here fills the
 * list or sets the texts, so they keep whatever the package layout gives them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_LevelSelect : GComponent
    {
        public FairyGUI.Controller m_LevelListCtrl;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n4;
        public FairyGUI.GImage m_n5;
        public FairyGUI.GImage m_n6;
        public FairyGUI.GImage m_n7;
        public FairyGUI.GImage m_n8;
        public FairyGUI.GImage m_n9;
        public FairyGUI.GImage m_n10;
        public FairyGUI.GImage m_n11;
        public FairyGUI.GImage m_n12;
        public FairyGUI.GImage m_n13;
        public FairyGUI.GImage m_n14;
        public FairyGUI.GImage m_n15;
        public FairyGUI.GGroup m_ItemGroup;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GImage m_n3;
        public FairyGUI.GList m_LevelSelectPageList;
        public UI_BtnBack m_BtnBack;
        public FairyGUI.GImage m_n21;
        public FairyGUI.GImage m_n22;
        public FairyGUI.GTextField m_Text;
        public FairyGUI.GTextField m_Text1;
        public FairyGUI.GTextField m_PageNum;
        public FairyGUI.GGroup m_n27;
        public UI_PageLeft m_PageLeft;
        public UI_PageRight m_PageRight;
        public FairyGUI.GTextField m_UsedTime;
        public FairyGUI.GTextField m_NewRecord;
        public const string URL = "ui://jt62ppsccgwn1k";

        public static UI_LevelSelect CreateInstance()
        {
            return (UI_LevelSelect)UIPackage.CreateObject("Menu", "LevelSelect");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The only controller, index 0, counted apart from the children.
            m_LevelListCtrl = GetControllerAt(0);
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            // Names skip ahead from here: m_n4 reads index 1 and m_n15 index 12, while m_n2 and
            // m_n3 come later at 14 and 15.
            m_n4 = (FairyGUI.GImage)GetChildAt(1);
            m_n5 = (FairyGUI.GImage)GetChildAt(2);
            m_n6 = (FairyGUI.GImage)GetChildAt(3);
            m_n7 = (FairyGUI.GImage)GetChildAt(4);
            m_n8 = (FairyGUI.GImage)GetChildAt(5);
            m_n9 = (FairyGUI.GImage)GetChildAt(6);
            m_n10 = (FairyGUI.GImage)GetChildAt(7);
            m_n11 = (FairyGUI.GImage)GetChildAt(8);
            m_n12 = (FairyGUI.GImage)GetChildAt(9);
            m_n13 = (FairyGUI.GImage)GetChildAt(10);
            m_n14 = (FairyGUI.GImage)GetChildAt(11);
            m_n15 = (FairyGUI.GImage)GetChildAt(12);
            m_ItemGroup = (FairyGUI.GGroup)GetChildAt(13);
            m_n2 = (FairyGUI.GImage)GetChildAt(14);
            m_n3 = (FairyGUI.GImage)GetChildAt(15);
            // Index 16 must be a GList in the layout; any other type makes this cast throw.
            m_LevelSelectPageList = (FairyGUI.GList)GetChildAt(16);
            // These typed children need their package items to produce UI_BtnBack, UI_PageLeft and
            // UI_PageRight objects, here and at 24 and 25, or the casts throw.
            m_BtnBack = (UI_BtnBack)GetChildAt(17);
            m_n21 = (FairyGUI.GImage)GetChildAt(18);
            m_n22 = (FairyGUI.GImage)GetChildAt(19);
            m_Text = (FairyGUI.GTextField)GetChildAt(20);
            m_Text1 = (FairyGUI.GTextField)GetChildAt(21);
            m_PageNum = (FairyGUI.GTextField)GetChildAt(22);
            m_n27 = (FairyGUI.GGroup)GetChildAt(23);
            m_PageLeft = (UI_PageLeft)GetChildAt(24);
            m_PageRight = (UI_PageRight)GetChildAt(25);
            m_UsedTime = (FairyGUI.GTextField)GetChildAt(26);
            m_NewRecord = (FairyGUI.GTextField)GetChildAt(27);
        }
    }
}
