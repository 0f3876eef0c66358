/*
 * Binds the BtnLevel7 button of the Menu package to typed fields: two controllers, six children
 * and one transition, read by position once the base has built the tree.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_BtnLevel7 : GButton
    {
        public FairyGUI.Controller m_button;
        public FairyGUI.Controller m_StatusCom;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_Lock;
        public UI_ButtonCommon m_n3;
        public UI_AdvanceButton m_AdvanceButton;
        public FairyGUI.GImage m_n9;
        public FairyGUI.Transition m_SelectTrans;
        public const string URL = "ui://jt62ppsco9f14y";

        public static UI_BtnLevel7 CreateInstance()
        {
            // If the built object is not a UI_BtnLevel7, this cast throws.
            return (UI_BtnLevel7)UIPackage.CreateObject("Menu", "BtnLevel7");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_StatusCom = GetControllerAt(1);
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            m_Lock = (FairyGUI.GImage)GetChildAt(2);
            m_n3 = (UI_ButtonCommon)GetChildAt(3);
            m_AdvanceButton = (UI_AdvanceButton)GetChildAt(4);
            // The image at index 5 is stored in m_n9 in this class; the index, not the name,
            // decides which child it is.
            m_n9 = (FairyGUI.GImage)GetChildAt(5);
            m_SelectTrans = GetTransitionAt(0);
        }
    }
}
