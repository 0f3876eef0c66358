/*
 * Binds the LevelSelectPage2 component of the Menu package, storing its four image children as
 * typed fields once the base has built the tree.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_LevelSelectPage2 : GComponent
    {
        public FairyGUI.GImage m_n6;
        public FairyGUI.GImage m_n7;
        public FairyGUI.GImage m_n8;
        public FairyGUI.GImage m_n9;
        public const string URL = "ui://jt62ppschjqh3k";

        public static UI_LevelSelectPage2 CreateInstance()
        {
            return (UI_LevelSelectPage2)UIPackage.CreateObject("Menu", "LevelSelectPage2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // m_n6 reads index 0 through m_n9 at index 3; the names do not follow the positions.
            m_n6 = (FairyGUI.GImage)GetChildAt(0);
            m_n7 = (FairyGUI.GImage)GetChildAt(1);
            m_n8 = (FairyGUI.GImage)GetChildAt(2);
            m_n9 = (FairyGUI.GImage)GetChildAt(3);
        }
    }
}
