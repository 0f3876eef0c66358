/*
 * Binds the BtnLevel6 button of the Menu package to typed fields. CreateInstance builds it through
 * UIPackage, and ConstructFromXML then reads its controllers, children and transition by index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_BtnLevel6 : GButton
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
        public const string URL = "ui://jt62ppsco9f14x";

        public static UI_BtnLevel6 CreateInstance()
        {
            // The cast throws if the object built for BtnLevel6 is not a UI_BtnLevel6.
            return (UI_BtnLevel6)UIPackage.CreateObject("Menu", "BtnLevel6");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Runs first so the children, controllers and transitions exist before the index
            // lookups below read them.
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_StatusCom = GetControllerAt(1);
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
