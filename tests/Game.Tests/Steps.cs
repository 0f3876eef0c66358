/*
 * Turns the player's actions into the console player's commands and reads its text replies back.
 * Levels loads LevelData.json once, and the tap helpers use its spot positions, sizes and clue
 * counts. The readers match patterns in State or in the "show" listing; Ctrl and Text fail the
 * test when their pattern is missing.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Assets.Scritps;
using Newtonsoft.Json;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The player's steps the tests share, in the console player's own commands.
    /// </summary>
    public static class Steps
    {
        /// <summary>
        /// Names of the forms, used as the roots of node paths.
        /// </summary>
        public const string MenuForm = "m_UI_MenuForm";
        public const string Cur = "m_UI_Currency";
        public const string Lvl = "m_UI_MainForm";
        public const string Rew = "m_UI_RewardForm";

        /// <summary>
        /// Loaded when the class is first used; a missing or malformed file makes the type
        /// initializer throw, which fails every test that touches Steps.
        /// </summary>
        public static readonly LevelData[] Levels = JsonConvert.DeserializeObject<LevelDataManager>(
            File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "DataAssets", "LevelData.json"))).dataArray;

        /// <summary>
        /// Level i's button: levels 0-5 on page 0, 6-9 on page 1, 10-15 on page 2, 16-19 on page 3.
        /// </summary>
        public static string LevelButton(int i)
        {
            // Each group of ten levels spans two pages of 6 and 4; for i = 13, page is 1*2 + 0 = 2
            // and index 3, and for i = 7, page is 1 and index 1.
            int page = i / 10 * 2 + (i % 10 >= 6 ? 1 : 0);
            int index = i % 10 >= 6 ? i % 10 - 6 : i % 10;
            return MenuForm + "/LevelSelect/LevelSelectPageList/#" + page + "/#" + index;
        }

        public static int Ctrl(this GameRun game, string path, string controller)
        {
            // The leading space stops a match on a controller whose name merely ends with this
            // one, and -? allows negative indices.
            Match m = Regex.Match(game.State(path), " " + controller + "=(-?\\d+)");
            Assert.True(m.Success, path + " has no controller " + controller);
            return int.Parse(m.Groups[1].Value);
        }

        public static string Text(this GameRun game, string path)
        {
            // The greedy .* runs to the last quote on the line, so text with quotes inside it
            // stays whole.
            Match m = Regex.Match(game.State(path), " text=\"(.*)\"");
            Assert.True(m.Success, path + " has no text");
            return m.Groups[1].Value;
        }

        public static bool Hidden(this GameRun game, string path)
        {
            return game.State(path).Contains(" hidden");
        }

        public static bool Shown(this GameRun game, string name)
        {
            // Multiline makes ^ match at each line start; the two-space indent and the trailing
            // space match the exact form name.
            return Regex.IsMatch(game.Do("show"), "^  " + name + " ", RegexOptions.Multiline);
        }

        public static int Count(this GameRun game, string printed)
        {
            // Escaped so brackets in text such as "[umeng]" match literally.
            return Regex.Matches(game.Printed, Regex.Escape(printed)).Count;
        }

        /// <summary>
        /// From the menu: start game, then two taps on level i's button.
        /// </summary>
        public static void EnterLevel(this GameRun game, int i)
        {
            // The first click on a level button selects it and the second enters it, as RuleTests
            // relies on.
            game.Do("click " + MenuForm + "/Main/BtnStartGame", "click " + LevelButton(i), "click " + LevelButton(i));
            Assert.True(game.Shown(Lvl));
        }

        public static void TapSpot(this GameRun game, int level, int clue, float dx = 0, float dy = 0)
        {
            GameData spot = Levels[level].gamedata[clue];
            // Invariant culture keeps '.' as the decimal point in the command.
            game.Do(string.Format(System.Globalization.CultureInfo.InvariantCulture, "tap {0}/Main/Level/LevelLoader {1} {2}",
                Lvl, float.Parse(spot.PosX) + dx, float.Parse(spot.PosY) + dy));
        }

        public static void TapOff(this GameRun game, int level, int clue)
        {
            // An offset of the full width is twice the half-width, so the tap lands outside the
            // spot.
            game.TapSpot(level, clue, float.Parse(Levels[level].gamedata[clue].Width), 0);
        }

        /// <summary>
        /// Solves every clue of the level entered: tap the spot, submit, go on.
        /// </summary>
        public static void SolveLevel(this GameRun game, int level)
        {
            // Runs once per clue, up to the level's NoticeNum.
            for (int clue = 0; clue < Levels[level].NoticeNum; clue++)
            {
                game.TapSpot(level, clue);
                game.Do("click " + Lvl + "/Main/Submit", "click " + Lvl + "/Notice/GoOnButtton");
            }
        }

        /// <summary>
        /// A save with levels 0 to open-1 open and level current as the current one.
        /// </summary>
        public static GameRun OpenLevels(int open, int current, int love = 88888888, int diamond = 88888888)
        {
            // Love and diamonds default to 88888888, so the costs of play never run out unless a
            // test sets them lower.
            return GameRun.OnSave(s =>
            {
                s["NowLevel"] = current;
                s["Love"] = love;
                s["Diamond"] = diamond;
            }, levels =>
            {
                for (int i = 0; i < open; i++)
                {
                    levels[i].LevelLock = false;
                }
            });
        }
    }
}
