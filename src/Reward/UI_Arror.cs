using FairyGUI;

namespace Reward
{
    /// <summary>
    /// FairyGUI binding for the Arror component of the Reward package, the arrow of the reward layout.
    /// </summary>
    public class UI_Arror : GComponent
    {
        public const string URL = "ui://f9hskn0jk5el4";

        public static UI_Arror CreateInstance()
        {
            return (UI_Arror)UIPackage.CreateObject("Reward", "Arror");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
        }
    }
}
