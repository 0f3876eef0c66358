/*
 * Registers each package item URL of the NewLevelMain FairyGUI package with its generated
 * extension class, so UIObjectFactory builds those classes instead of plain components whenever
 * the package creates those items. BindAll must run before any CreateInstance call on these
 * classes. Each CreateInstance casts the result of UIPackage.CreateObject to its own type, and
 * that cast fails on an unregistered item. Each URL here matches the URL constant of the class it
 * is paired with.
 */
using FairyGUI;

namespace NewLevelMain
{
    /// <summary>
    /// Holds no state. The instance constructor is empty and all the work is in the static BindAll.
    /// </summary>
    public class NewLevelMainBinder
    {
        public NewLevelMainBinder()
        {
        }

        /// <summary>
        /// Call once at startup, before any of these items are created. Each item needs its own
        /// line, since an item left out falls back to its base FairyGUI type.
        /// </summary>
        public static void BindAll()
        {
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m1g", typeof(UI_Notice));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m1h", typeof(UI_GoOnButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m1i", typeof(UI_Lose));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m1j", typeof(UI_AnswerButton2));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m1k", typeof(UI_CloseButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m1l", typeof(UI_HelpButton));
            // UI_Answer casts its children to UI_CloseButton, UI_WatchADButton and
            // UI_UseDiamondButton. Those casts work only because those items are registered here
            // too, so nested children are also built as extension types.
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m28", typeof(UI_Answer));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m29", typeof(UI_UseLoveButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m2a", typeof(UI_UseDiamondButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m2b", typeof(UI_WatchADButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m2c", typeof(UI_LovePlus));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m2d", typeof(UI_WatchADButton2));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m2e", typeof(UI_UseDiamondButton2));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023m2f", typeof(UI_Circle));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023me", typeof(UI_Main));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023mf", typeof(UI_BackLevelSelectButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023mg", typeof(UI_SubmitButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023mh", typeof(UI_PromptButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023mi", typeof(UI_AnswerButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023ml", typeof(UI_PlusButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023mm", typeof(UI_Level));
            // The top-level form is registered like any child item. Creating it through the
            // package yields UI_MainForm only after this call has run.
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4od1023mn", typeof(UI_MainForm));
            // The remaining entries have a different URL prefix after the package id but belong to
            // the same package and follow the same rule.
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odfkb1m3a", typeof(UI_RewardLose));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odfqtbm43", typeof(UI_GetSixLoveButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odfqtbm44", typeof(UI_NoLove));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odfqtbm45", typeof(UI_Tip));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odmhivm3o", typeof(UI_AgainButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odmhivm3p", typeof(UI_GiveUpRewardButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odmlmtm4f", typeof(UI_4399AnswerButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odo7qyai", typeof(UI_NormalButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odo7qym2h", typeof(UI_LevelText));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odo7qym2i", typeof(UI_Win));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odo7qym2q", typeof(UI_NextLevelButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odo7qym2r", typeof(UI_EncourageButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odo7qym2y", typeof(UI_SixTimesButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odo7qym2z", typeof(UI_RewardWin));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odoo4mm3u", typeof(UI_Currency));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odps3pm3s", typeof(UI_PunishmentButton));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odqqzem4d", typeof(UI_ReadTeach));
            UIObjectFactory.SetPackageItemExtension("ui://ik71r4odud0s70", typeof(UI_Teach));
        }
    }
}
