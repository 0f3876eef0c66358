/*
 * Stores each level's fields as plain serializable data and groups all levels in a
 * ScriptableObject asset, so one asset holds the whole level table with ten GameData slots per
 * level.
 */
using System;
using UnityEngine;

namespace Assets.Scritps
{
    /// <summary>
    /// 单个关卡数据类
    /// </summary>
    [Serializable]
    public class LevelData
    {
        public int Level;            // 关卡ID
        public string LevelName;     // 关卡名称
        public int ImageID;
        public int End;
        public string EndText;       // 关卡结尾文字
        public int NoticeNum;
        /// <summary>
        /// The array starts as ten null slots, and CreateGameData fills every slot.
        /// </summary>
        public GameData[] gamedata = new GameData[10];

        public LevelData()
        {
        }

        public void CreateGameData()
        {
            for (int i = 0; i < 10; i++)
            {
                this.gamedata[i] = new GameData();
            }
          
        }
    }

    /// <summary>
    /// 关卡数据管理器,管理所有的关卡数据
    /// </summary>
    public class LevelDataManager : ScriptableObject
    {
        public LevelData[] dataArray;
    }
}
