/*
 * Keeps the player's saved progress behind one MonoBehaviour singleton reached through inst,
 * reading and writing every value through the Prefs class. On Start it seeds defaults through
 * Build, optionally after wiping all PlayerPrefs. Currency, level counters and times are plain
 * get, set and add wrappers. Times are whole seconds counted from one fixed local-time reference
 * instant. Per-level records live in a single JSON string, so every level setter deserializes the
 * whole UserLevelData, changes one entry and serializes it back.
 */
using System;
using UnityEngine;
using Assets.Scritps;
using Newtonsoft.Json;

public class MyDataController : MonoBehaviour
{

    /// <summary>
    /// Set by the first Awake. Other scripts reach the controller through this field, so it is null
    /// until some instance has awoken.
    /// </summary>
    [HideInInspector] public static MyDataController inst;
    /// <summary>
    /// Inspector flag read only in Start. While it stays true, saved data is erased and defaults
    /// are written again each time Start runs.
    /// </summary>
    public bool isReset;

    /// <summary>
    /// The first instance claims inst. Any later copy destroys its own game object, so only one
    /// controller is kept across scene loads.
    /// </summary>
    private void Awake()
    {
        if (inst == null)
        {
            inst = this;
        }
        else if (inst != this)
        {
            Destroy(gameObject);
        }
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {
        // isReset wipes every PlayerPrefs key and forces Build to reseed the defaults.
        if (isReset == true ) 
        {
            PlayerPrefs.DeleteAll();
            Prefs.InitState =false ;
        }
         // Runs on every Start, but Build writes defaults only when the save is fresh or has just
         // been reset.
         Build();
    }

    void Update()
    {
    }

    // 建立数据表
    public void Build()
    {
        // A missing InitState key or a false Prefs.InitState both count as a fresh save and reseed
        // every value below.
        if ( ! PlayerPrefs.HasKey("InitState")  || Prefs.InitState== false)
        {
            Prefs.InitState = true;
            // Love and Diamond start at the same large value. The level counters and the
            // first-login flag start at zero.
            Prefs.Love = 88888888;
            Prefs.Diamond = 88888888;
            Prefs.LevelTotalPass = 0;
            Prefs.NowLevel = 0;
            Prefs.IsFirstLogIn = 0;
         
            // Records the current time as the last online time, so getTimeInterval measures from
            // the moment the save was created.
            setLastTime();
            UserLevelData userlevelData = new UserLevelData();
            userlevelData.CreateUserOneLevelData(); 
            // Only the first level is unlocked here. The rest keep whatever CreateUserOneLevelData
            // gives them.
            userlevelData.useroneleveldata[0].LevelLock = false;
            // Stores the table as the one JSON string that every per-level setter below reads
            // back.
            SetUserLevelData(userlevelData);
        }
    }
   
    #region 爱心数量

    public int getLove()
    {
        return Prefs.Love;
    }
    public void setLove(int love)
    {
        Prefs.Love = love;
    }
    /// <summary>
    /// Adds a signed delta, so a negative value spends love. No lower or upper bound is applied.
    /// </summary>
    public void ChangeLove(int love)
    {
        Prefs.Love += love;
    }

    #endregion

    #region 钻石数量

    public int getDiamond()
    {
        return Prefs.Diamond;
    }
    public void setDiamond(int diamond)
    {
        Prefs.Diamond = diamond;
    }
    /// <summary>
    /// Same signed, unbounded delta as ChangeLove, applied to diamonds.
    /// </summary>
    public void ChangeDiamond(int diamond)
    {
        Prefs.Diamond += diamond;
    }

    #endregion


    #region 关卡通过数量

    public int getLevelTotalPass()
    {
        return Prefs.LevelTotalPass;
    }
    public void setLevelTotalPass(int i)
    {
        Prefs.LevelTotalPass = i;
    }
    /// <summary>
    /// Adds i to the pass count. A negative i lowers it.
    /// </summary>
    public void ChangeLevelTotalPass(int i)
    {
        Prefs.LevelTotalPass += i;
    }

    #endregion

    #region 上次在线时间

    /// <summary>
    /// 获取上次在线时间
    /// </summary>
    public int getLastTime()
    {
        return Prefs.LastTime;
    }
    /// <summary>
    /// 设置上次在线时间
    /// </summary>
    public void setLastTime()
    {
        // Stores the whole seconds elapsed since a fixed local-time reference instant. The int
        // cast truncates the fractional part toward zero.
        Prefs.LastTime = (int)(DateTime.Now - new DateTime(2019, 1, 1, 8, 0, 0)).TotalSeconds;
    }
    /// <summary>
    /// 用来获得当前时间（与setLastTime方法一起用的）
    /// </summary>
    public int getNowTime()
    {
        // Uses the same reference instant as setLastTime, so the two values can be subtracted
        // directly.
        return (int)(DateTime.Now - new DateTime(2019, 1, 1, 8, 0, 0)).TotalSeconds;
    }
    /// <summary>
    /// 用来获得时间间隔
    /// </summary>
    public int getTimeInterval()
    {
        // Seconds since setLastTime last ran. For example, LastTime 1000 and a current count of
        // 1600 give 600. A clock set back before that call gives a negative result.
        return getNowTime() - Prefs.LastTime;
    }

    #endregion

    #region 用户关卡数据

    /// <summary>
    /// 获取User的关卡数据
    /// </summary>
    public UserLevelData GetUserLevelData()
    {
        // Parses the stored JSON into a new object on every call. Changes to the returned object
        // are lost unless it is passed back to SetUserLevelData.
        return JsonConvert.DeserializeObject<UserLevelData>(Prefs.UserLevelData);
    }
    public void SetUserLevelData(UserLevelData data)
    {
        // Replaces the whole stored table, so saving a stale copy overwrites any changes made
        // since that copy was read.
        Prefs.UserLevelData = JsonConvert.SerializeObject(data);
    }

    #endregion


    public int GetNowLevel()
    {
        return Prefs.NowLevel;
    }
    public void SetNowLevel(int i)
    {
        Prefs.NowLevel = i;
    }


    public DateTime GetLastDayInGame()
    {
        // The day is stored as a JSON-serialized DateTime string and parsed back here.
        return JsonConvert.DeserializeObject<DateTime>(Prefs.LastDayInGame);
    }
    public void SetLastDayInGame(DateTime data)
    {
        Prefs.LastDayInGame = JsonConvert.SerializeObject(data);
    }


    /// <summary>
    /// An int flag that Build resets to zero.
    /// </summary>
    public int GetIsFirstLogIn()
    {
        return Prefs.IsFirstLogIn;
    }
    public void SetIsFirstLogIn(int i)
    {
        Prefs.IsFirstLogIn = i;
    }



    #region 设置用户关卡数据

    /// <summary>
    /// Each setter in this region repeats one pattern: load the whole table, change one field of
    /// entry num, and save it all back. num is used as an index with no range check here.
    /// </summary>
    public void SetUserLevelOneData_Lock(int num,bool decide)
    {
        UserLevelData userLevelData = GetUserLevelData();
        userLevelData.useroneleveldata[num].LevelLock = decide;
        SetUserLevelData(userLevelData);
    }

    public void SetUserLevelOneData_IsWin(int num, bool decide)
    {
        UserLevelData userLevelData = GetUserLevelData();
        userLevelData.useroneleveldata[num].IsWin = decide;
        SetUserLevelData(userLevelData);
    }

    public void SetUserLevelOneData_WinMinute(int num, int minute)
    {
        UserLevelData userLevelData = GetUserLevelData();
        userLevelData.useroneleveldata[num].WinMinute = minute;
        SetUserLevelData(userLevelData);
    }

    public void SetUserLevelOneData_WinSecond(int num, int second)
    {
        UserLevelData userLevelData = GetUserLevelData();
        userLevelData.useroneleveldata[num].WinSecond = second;
        SetUserLevelData(userLevelData);
    }

    /// <summary>
    /// Stamps the level's start in seconds since the shared reference instant. The win-time and
    /// temporary-time setters subtract from this value, so it must be set first.
    /// </summary>
    public void SetUserLevelOneData_EnterGameTime(int num)
    {
        UserLevelData userLevelData = GetUserLevelData();
        userLevelData.useroneleveldata[num].EnterGameTime = (int)(DateTime.Now - new DateTime(2019, 1, 1, 8, 0, 0)).TotalSeconds ;
        SetUserLevelData(userLevelData);
    }

    public void SetUserLevelOneData_WinTime(int num)
    {
        UserLevelData userLevelData = GetUserLevelData();
        // Play time is the seconds since EnterGameTime plus the carried-over NoCompleteGameTime.
        // For example, entering at 5000, finishing at 5100, with 30 carried over, gives 130.
        int time = (int)(DateTime.Now - new DateTime(2019, 1, 1, 8, 0, 0)).TotalSeconds- userLevelData.useroneleveldata[num].EnterGameTime ;
        time = time + userLevelData.useroneleveldata[num].NoCompleteGameTime;
        // Splits the total into minutes and seconds, so 130 becomes 2 minutes and 10 seconds.
        userLevelData.useroneleveldata[num].WinMinute = time / 60;
        userLevelData.useroneleveldata[num].WinSecond = time % 60;
        SetUserLevelData(userLevelData);
    }
    /// <summary>
    /// Overload that stores a given time instead of measuring it.
    /// </summary>
    public void SetUserLevelOneData_WinTime(int num,int winminute,int winsecond)
    {
        UserLevelData userLevelData = GetUserLevelData();
        userLevelData.useroneleveldata[num].WinMinute = winminute;
        userLevelData.useroneleveldata[num].WinSecond = winsecond;
        SetUserLevelData(userLevelData);
    }

    public void SetUserLevelOneData_LookedTip(int num, int noticenum)
    {
        UserLevelData userLevelData = GetUserLevelData();
        // Marks tip noticenum as seen. Nothing in this class sets it back to false.
        userLevelData.useroneleveldata[num].TipLooked[noticenum] = true;
        SetUserLevelData(userLevelData);
    }

    public void SetUserLevelOneData_LookedAnswer(int num, int noticenum)
    {
        UserLevelData userLevelData = GetUserLevelData();
        userLevelData.useroneleveldata[num].AnswerLooked[noticenum] = true;
        SetUserLevelData(userLevelData);
    }

    public void SetUserLevelOneData_IsEnterGame(int num, bool decide)
    {
        UserLevelData userLevelData = GetUserLevelData();
        userLevelData.useroneleveldata[num].IsEnterGame = decide;
        SetUserLevelData(userLevelData);
    }

    public void SetUserLevelOneData_NoCompleteGameTime(int num,int time)
    {
        UserLevelData userLevelData = GetUserLevelData();
        userLevelData.useroneleveldata[num].NoCompleteGameTime = time;
        SetUserLevelData(userLevelData);
    }

    public void SetUserLevelOneData_NoCompleteGameTime_Change(int num, int time)
    {
        UserLevelData userLevelData = GetUserLevelData();
        // Adds to the carried time rather than replacing it, so repeated calls accumulate.
        userLevelData.useroneleveldata[num].NoCompleteGameTime +=time;
        SetUserLevelData(userLevelData);
    }

    public void SetUserLevelOneData_TemporarilyTime(int num)
    {
        UserLevelData userLevelData = GetUserLevelData();
        // Seconds since EnterGameTime, without the NoCompleteGameTime that the win-time
        // calculation adds.
        userLevelData.useroneleveldata[num].TemporarilyTime = (int)(DateTime.Now - new DateTime(2019, 1, 1, 8, 0, 0)).TotalSeconds - userLevelData.useroneleveldata[num].EnterGameTime;
        SetUserLevelData(userLevelData);
    }
    public void SetUserLevelOneData_TemporarilyTime_Reset(int num)
    {
        UserLevelData userLevelData = GetUserLevelData();
        userLevelData.useroneleveldata[num].TemporarilyTime = 0;
        SetUserLevelData(userLevelData);
    }

    public void SetUserLevelOneData_NewRecord(int num)
    {
        UserLevelData userLevelData = GetUserLevelData();
        // Only raises the flag. Nothing here clears it.
        userLevelData.useroneleveldata[num].NewRecord = true;
        SetUserLevelData(userLevelData);
    }

    public void SetUserLevelOneData_LevelNoticeNum(int num ,int noticenum)
    {
        UserLevelData userLevelData = GetUserLevelData();
        userLevelData.useroneleveldata[num].LevelNoticeNum = noticenum;
        SetUserLevelData(userLevelData);
    }
    #endregion
}
