/*
 * Binds the LevelSelectPage1 component of the Menu package: CreateInstance asks UIPackage for it,
 * and once the base has built the tree ConstructFromXML stores its six image children as typed
 * fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_LevelSelectPage1 : GComponent
    {
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GImage m_n3;
        public FairyGUI.GImage m_n4;
        public FairyGUI.GImage m_n5;
        public const string URL = "ui://jt62ppscjd3l23";

        public static UI_LevelSelectPage1 CreateInstance()
        {
            return (UI_LevelSelectPage1)UIPackage.CreateObject("Menu", "LevelSelectPage1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Indexes 0 to 5 map one to one onto m_n0 to m_n5; each child must be an image or the
            // cast throws.
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            m_n2 = (FairyGUI.GImage)GetChildAt(2);
            m_n3 = (FairyGUI.GImage)GetChildAt(3);
            m_n4 = (FairyGUI.GImage)GetChildAt(4);
            m_n5 = (FairyGUI.GImage)GetChildAt(5);
        }
    }
}
