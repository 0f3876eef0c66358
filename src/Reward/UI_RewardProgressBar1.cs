using FairyGUI;

namespace Reward
{
    /// <summary>
    /// FairyGUI binding for the RewardProgressBar1 component of the Reward package, the bar the taps empty.
    /// </summary>
    public class UI_RewardProgressBar1 : GProgressBar
    {
        public const string URL = "ui://f9hskn0jk5el1";

        public static UI_RewardProgressBar1 CreateInstance()
        {
            return (UI_RewardProgressBar1)UIPackage.CreateObject("Reward", "RewardProgressBar1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
        }
    }
}
