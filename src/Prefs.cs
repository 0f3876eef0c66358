using UnityEngine;

/// <summary>
/// The save's fields over PlayerPrefs, each kept under its own name, so PlayerPrefs.HasKey can
/// ask for one by that name.
/// </summary>
public static class Prefs
{
    // PlayerPrefs holds no bool, so the flag is kept as 0 or 1; an absent key reads as false.
    public static bool InitState
    {
        get { return PlayerPrefs.GetInt("InitState") == 1; }
        set { PlayerPrefs.SetInt("InitState", value ? 1 : 0); }
    }

    public static int Love
    {
        get { return PlayerPrefs.GetInt("Love"); }
        set { PlayerPrefs.SetInt("Love", value); }
    }

    public static int Diamond
    {
        get { return PlayerPrefs.GetInt("Diamond"); }
        set { PlayerPrefs.SetInt("Diamond", value); }
    }

    public static int LevelTotalPass
    {
        get { return PlayerPrefs.GetInt("LevelTotalPass"); }
        set { PlayerPrefs.SetInt("LevelTotalPass", value); }
    }

    public static int NowLevel
    {
        get { return PlayerPrefs.GetInt("NowLevel"); }
        set { PlayerPrefs.SetInt("NowLevel", value); }
    }

    public static int IsFirstLogIn
    {
        get { return PlayerPrefs.GetInt("IsFirstLogIn"); }
        set { PlayerPrefs.SetInt("IsFirstLogIn", value); }
    }

    public static int LastTime
    {
        get { return PlayerPrefs.GetInt("LastTime"); }
        set { PlayerPrefs.SetInt("LastTime", value); }
    }

    /// <summary>
    /// The levels' save as JSON, read and written whole by MyDataController.
    /// </summary>
    public static string UserLevelData
    {
        get { return PlayerPrefs.GetString("UserLevelData"); }
        set { PlayerPrefs.SetString("UserLevelData", value); }
    }

    /// <summary>
    /// The last day played, as a JSON date.
    /// </summary>
    public static string LastDayInGame
    {
        get { return PlayerPrefs.GetString("LastDayInGame"); }
        set { PlayerPrefs.SetString("LastDayInGame", value); }
    }
}
