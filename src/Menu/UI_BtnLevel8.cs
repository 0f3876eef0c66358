/*
 * Binds the BtnLevel8 button of the Menu package to typed fields. CreateInstance builds it through
 * UIPackage, and ConstructFromXML then picks out its controllers, children and transition by
 * index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace Menu
{
    public class UI_BtnLevel8 : GButton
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
        public const string URL = "ui://jt62ppsco9f152";

        public static UI_BtnLevel8 CreateInstance()
        {
            // The cast throws if the object built for BtnLevel8 is not a UI_BtnLevel8.
            return (UI_BtnLevel8)UIPackage.CreateObject("Menu", "BtnLevel8");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Must come first, because the child, controller and transition lists are empty until
            // the base has filled them.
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
