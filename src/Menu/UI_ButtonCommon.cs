/*
 * Binds the ButtonCommon component of the Menu package, a GComponent rather than a button, storing
 * its single image child and its first transition once the base has built the tree.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_ButtonCommon : GComponent
    {
        public FairyGUI.GImage m_n0;
        public FairyGUI.Transition m_t0;
        public const string URL = "ui://jt62ppscqoad4n";

        public static UI_ButtonCommon CreateInstance()
        {
            return (UI_ButtonCommon)UIPackage.CreateObject("Menu", "ButtonCommon");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_t0 = GetTransitionAt(0);
        }
    }
}
