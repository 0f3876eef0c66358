/*
 * Binds the BtnStartGame button of the Menu package, keeping its first controller and two image
 * children as typed fields, read by index after the base has built the tree.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_BtnStartGame : GButton
    {
        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public const string URL = "ui://jt62ppscno2rl";

        public static UI_BtnStartGame CreateInstance()
        {
            // If the built object is of another type, this cast throws.
            return (UI_BtnStartGame)UIPackage.CreateObject("Menu", "BtnStartGame");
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
