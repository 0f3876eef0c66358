/*
 * Binds the BtnSoundSwitch button of the Menu package, keeping its first controller and its two
 * image children, read by index after the base builds the tree, as typed fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_BtnSoundSwitch : GButton
    {
        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public const string URL = "ui://jt62ppscno2r1i";

        public static UI_BtnSoundSwitch CreateInstance()
        {
            // If the built object is of another type, this cast throws.
            return (UI_BtnSoundSwitch)UIPackage.CreateObject("Menu", "BtnSoundSwitch");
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
