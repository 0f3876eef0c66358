/*
 * Binds the ItemGroup component of the Menu package. CreateInstance asks UIPackage for it, and
 * ConstructFromXML, after the base builds the tree, reads thirteen children in one pass: twelve
 * images at indexes 0 to 11 and a group at 12.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_ItemGroup : GComponent
    {
        public FairyGUI.GImage m_n3;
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
        public FairyGUI.GGroup m_ItemGroup;
        public const string URL = "ui://jt62ppscd6c66x";

        public static UI_ItemGroup CreateInstance()
        {
            return (UI_ItemGroup)UIPackage.CreateObject("Menu", "ItemGroup");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Names do not follow positions: m_n3 reads index 0 and m_n14 reads index 11.
            m_n3 = (FairyGUI.GImage)GetChildAt(0);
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
            // The group is itself a child in the list, so it takes index 12 after the images;
            // adding a child before it shifts this index.
            m_ItemGroup = (FairyGUI.GGroup)GetChildAt(12);
        }
    }
}
