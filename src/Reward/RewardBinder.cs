using FairyGUI;

namespace Reward
{
    /// <summary>
    /// Maps each item URL of the Reward package to its class. It must run before RewardForm is
    /// created, or the casts in its ConstructFromXML fail.
    /// </summary>
    public class RewardBinder
    {
        public static void BindAll()
        {
            UIObjectFactory.SetPackageItemExtension(UI_RewardForm.URL, typeof(UI_RewardForm));
            UIObjectFactory.SetPackageItemExtension(UI_Reward1.URL, typeof(UI_Reward1));
            UIObjectFactory.SetPackageItemExtension(UI_Punishment1.URL, typeof(UI_Punishment1));
            UIObjectFactory.SetPackageItemExtension(UI_RewardButton1.URL, typeof(UI_RewardButton1));
            UIObjectFactory.SetPackageItemExtension(UI_RewardProgressBar1.URL, typeof(UI_RewardProgressBar1));
            UIObjectFactory.SetPackageItemExtension(UI_Arror.URL, typeof(UI_Arror));
        }
    }
}
