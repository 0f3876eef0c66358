using System;

namespace Assets.Scritps
{
    /// <summary>
    /// One clue of a level: the spot to tap (position and size, as strings) and its texts.
    /// </summary>
    [Serializable]
    public class GameData
    {
        public string PosX;
        public string PosY;
        public string Width;
        public string Height;
        public string Text;      // 线索
        public string Tip;       // 提示
        public string Answer;    // 答案
        public string Notice;    // 答对后的说明
    }

    /// <summary>
    /// The player's save for all levels, kept in Prefs as JSON.
    /// </summary>
    [Serializable]
    public class UserLevelData
    {
        public UserOneLevelData[] useroneleveldata = new UserOneLevelData[20];

        /// <summary>
        /// Fills all twenty slots with new data, every level locked.
        /// </summary>
        public void CreateUserOneLevelData()
        {
            for (int i = 0; i < 20; i++)
            {
                this.useroneleveldata[i] = new UserOneLevelData();
            }
        }
    }

    /// <summary>
    /// The player's save for one level. Times are in seconds since the epoch MyDataController uses.
    /// </summary>
    [Serializable]
    public class UserOneLevelData
    {
        public bool LevelLock = true;
        public bool IsWin;
        public bool IsEnterGame;
        public bool NewRecord;
        public int WinMinute;
        public int WinSecond;
        public int EnterGameTime;
        public int NoCompleteGameTime;
        public int TemporarilyTime;
        public int LevelNoticeNum;      // 已到达的线索
        public bool[] TipLooked = new bool[10];
        public bool[] AnswerLooked = new bool[10];
    }
}
