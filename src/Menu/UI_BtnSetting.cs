/*
 * Binds the BtnSetting button of the Menu package, storing its first controller and first two
 * image children as typed fields once the base has built the tree.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_BtnSetting : GButton
    {
        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public const string URL = "ui://jt62ppscno2rj";

        public static UI_BtnSetting CreateInstance()
        {
            // The cast throws if the built object is another type.
            return (UI_BtnSetting)UIPackage.CreateObject("Menu", "BtnSetting");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
        }
    }
}
