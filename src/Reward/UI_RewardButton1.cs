using FairyGUI;

namespace Reward
{
    /// <summary>
    /// FairyGUI binding for the RewardButton1 component of the Reward package, the button tapped in the round.
    /// </summary>
    public class UI_RewardButton1 : GButton
    {
        public const string URL = "ui://f9hskn0jk5el0";

        public static UI_RewardButton1 CreateInstance()
        {
            return (UI_RewardButton1)UIPackage.CreateObject("Reward", "RewardButton1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
        }
    }
}
