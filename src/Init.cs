using UnityEngine;
using FairyGUI;

/// <summary>
/// The start, the behaviour the scene holds. The save is seeded in Awake, before any screen reads
/// it; the screens are built in Start.
/// </summary>
public class Init : MonoBehaviour
{
    private void Awake()
    {
        // Components added here start before this one, so MyDataController.Build runs first.
        gameObject.AddComponent<MyDataController>();
        gameObject.AddComponent<soundController>();
    }

    void Start()
    {
        UIPackage.AddPackage("UI/Menu");
        UIPackage.AddPackage("UI/NewLevelMain");
        UIPackage.AddPackage("UI/Reward");
        Menu.MenuBinder.BindAll();
        NewLevelMain.NewLevelMainBinder.BindAll();
        Reward.RewardBinder.BindAll();

        // The lives bar and the menu come first: the splash's daily check reaches both.
        NewLevelMain.UI_Currency currency = NewLevelMain.UI_Currency.CreateInstance();
        currency.name = "m_UI_Currency";
        currency.Init();
        currency.ShowUI();

        Menu.UI_MenuForm menuForm = Menu.UI_MenuForm.CreateInstance();
        menuForm.name = "m_UI_MenuForm";
        menuForm.Init();
        menuForm.ShowUI();

        Menu.UI_SplashForm splashForm = Menu.UI_SplashForm.CreateInstance();
        splashForm.name = "m_UI_SplashForm";
        splashForm.Init();
        splashForm.ShowUI();
    }
}
