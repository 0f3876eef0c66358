/*
 * Binds the BtnLevel4 button of the Menu package to typed fields. CreateInstance builds it through
 * UIPackage, and ConstructFromXML then reads its controllers, children and transition by index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_BtnLevel4 : GButton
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
        public const string URL = "ui://jt62ppsco9f14v";

        public static UI_BtnLevel4 CreateInstance()
        {
            // The cast throws if the object built for BtnLevel4 is not a UI_BtnLevel4.
            return (UI_BtnLevel4)UIPackage.CreateObject("Menu", "BtnLevel4");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Must come first, because the child, controller and transition lists are empty until
            // the base has built them.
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
