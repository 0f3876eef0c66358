/*
 * Wraps the NewLevelMain LovePlus component, holding ten children in typed fields, among them a
 * close button, a UI_WatchADButton2 and a UI_UseDiamondButton2, plus images and two groups. It
 * declares no controller or transition.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_LovePlus : GComponent
    {
        public GGraph m_n0;
        public UI_CloseButton m_CloseButton;
        public GImage m_n3;
        public UI_WatchADButton2 m_WatchADButton;
        public GImage m_n5;
        public GGroup m_n6;
        public GImage m_n7;
        public UI_UseDiamondButton2 m_UseDiamondButton;
        public GImage m_n9;
        public GGroup m_n10;
        public const string URL = "ui://ik71r4od1023m2c";

        public static UI_LovePlus CreateInstance()
        {
            return (UI_LovePlus)UIPackage.CreateObject("NewLevelMain", "LovePlus");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Fields are assigned in child order from index 0 to 9; adding or moving a child in
            // the package shifts these indices.
            m_n0 = (GGraph)GetChildAt(0);
            m_CloseButton = (UI_CloseButton)GetChildAt(1);
            m_n3 = (GImage)GetChildAt(2);
            m_WatchADButton = (UI_WatchADButton2)GetChildAt(3);
            m_n5 = (GImage)GetChildAt(4);
            m_n6 = (GGroup)GetChildAt(5);
            m_n7 = (GImage)GetChildAt(6);
            // The cast fails unless child 7 is created as a UI_UseDiamondButton2.
            m_UseDiamondButton = (UI_UseDiamondButton2)GetChildAt(7);
            m_n9 = (GImage)GetChildAt(8);
            m_n10 = (GGroup)GetChildAt(9);
        }
    }
}
