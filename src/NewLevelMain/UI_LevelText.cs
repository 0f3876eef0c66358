/*
 * Wraps the NewLevelMain LevelText component and caches its single text field, child 0, for
 * callers to set.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace NewLevelMain
{
    public class UI_LevelText : GComponent
    {
        public GTextField m_Text;
        public const string URL = "ui://ik71r4odo7qym2h";

        public static UI_LevelText CreateInstance()
        {
            return (UI_LevelText)UIPackage.CreateObject("NewLevelMain", "LevelText");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The cast fails if child 0 is not a GTextField.
            m_Text = (GTextField)GetChildAt(0);
        }
    }
}
