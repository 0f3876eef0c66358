/*
 * Binds the BtnLevel3 button of the Menu package to typed fields: two controllers, six children
 * and one transition, each read by position once the base has built the tree.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_BtnLevel3 : GButton
    {
        public FairyGUI.Controller m_button;
        public FairyGUI.Controller m_StatusCom;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_Lock;
        public UI_ButtonCommon m_n3;
        public UI_AdvanceButton m_AdvanceButton;
        public FairyGUI.GImage m_n7;
        public FairyGUI.Transition m_SelectTrans;
        public const string URL = "ui://jt62ppsco9f14t";

        public static UI_BtnLevel3 CreateInstance()
        {
            // If the built object is not a UI_BtnLevel3, this cast throws.
            return (UI_BtnLevel3)UIPackage.CreateObject("Menu", "BtnLevel3");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_StatusCom = GetControllerAt(1);
            // Each index must match the child order in the package layout; a reordered child makes
            // the cast throw or binds the wrong object.
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            m_Lock = (FairyGUI.GImage)GetChildAt(2);
            m_n3 = (UI_ButtonCommon)GetChildAt(3);
            m_AdvanceButton = (UI_AdvanceButton)GetChildAt(4);
            m_n7 = (FairyGUI.GImage)GetChildAt(5);
            m_SelectTrans = GetTransitionAt(0);
        }
    }
}
