/*
 * Checks the game's rules by scripted play. Each test builds a save with OpenLevels or
 * GameRun.OnSave, drives the forms with console commands from Steps, then reads back save values,
 * controller indices and printed output. Steps that clicks can't reach run inside game.OnLoop
 * against the singletons UI_MainForm.inst, MyDataController.inst and UI_Currency.instance, then
 * the test asserts on the result. Every GameRun sits in a using block; DailyGrant reopens the
 * first run's save path in a second run.
 */
using System;
using System.Reflection;
using Assets.Scritps;
using Menu;
using NewLevelMain;
using Xunit;
using static Game.Tests.Steps;

namespace Game.Tests
{
    /// <summary>
    /// The rules the jobs rest on, related cases grouped.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void HitTest_CountsOnlyTapsStrictlyInsideTheSpot()
        {
            // Levels 0 and 1 are open and level 1 is current, so EnterLevel(1) reaches the level
            // form.
            using (GameRun game = OpenLevels(2, 1))
            {
                game.EnterLevel(1);
                GameData spot = Levels[1].gamedata[0];
                // w and h are half the spot's width and height, so a tap at exactly ±w or ±h lies
                // on the spot's edge; if Width were "40", w is 20, a tap at dx 19 must count and
                // one at dx 20 must not.
                float w = float.Parse(spot.Width) / 2, h = float.Parse(spot.Height) / 2;
                (float dx, float dy, bool hit)[] taps =
                {
                    (w - 1, h - 1, true), (w, 0, false), (-w + 1, 0, true), (-w, 0, false), (0, h, false), (0, -h, false),
                };
                // The table fixes the edges as exclusive on all four sides, while one unit inside
                // on either side of x counts.
                foreach ((float dx, float dy, bool hit) in taps)
                {
                    game.TapSpot(1, 0, dx, dy);
                    // isIn starts opposite the expected value, so the assertion fails if the
                    // OnLoop body never runs.
                    bool isIn = !hit;
                    game.OnLoop(() => isIn = UI_MainForm.inst.isIn);
                    Assert.True(hit == isIn, "tap at " + dx + "," + dy);
                }
            }
        }

        [Fact]
        public void LifeCosts_AndTheBlocksWhenShort()
        {
            // Three lives and no diamonds, so each cost below can be traced from a known start.
            using (GameRun game = OpenLevels(3, 1, love: 3, diamond: 0))
            {
                game.EnterLevel(1);
                // Entering a level costs one life: 3 becomes 2.
                Assert.Equal(2, (int)game.Save["Love"]);
                // Going back and entering the same level again must not charge a second life.
                game.Do("click " + Lvl + "/Main/Back", "click " + LevelButton(1), "click " + LevelButton(1));
                Assert.Equal(2, (int)game.Save["Love"]);

                // A tap one full width off the spot and a submit count as a wrong answer; closing
                // the Lose panel then takes two lives, 2 to 0.
                game.TapOff(1, 0);
                game.Do("click " + Lvl + "/Main/Submit", "click " + Lvl + "/Lose/CloseButton");
                Assert.Equal(0, (int)game.Save["Love"]);
                Assert.Equal(0, game.Ctrl(Lvl + "/Lose", "Minus2Ctr"));
                // With no lives left, even a correct tap and submit is blocked: the currency form
                // shows NoLove and the level's Notice stays at index 0.
                game.TapSpot(1, 0);
                game.Do("click " + Lvl + "/Main/Submit");
                Assert.Equal(1, game.Ctrl(Cur, "NoLoveCom"));
                Assert.Equal(0, game.Ctrl(Lvl, "NoticeCom"));
                game.Do("click " + Cur + "/NoLove/CloseButton");

                // With no diamonds, each paid button shows its own AniText index instead of giving
                // help, and neither the tip nor the answer is marked as looked.
                game.Do("click " + Lvl + "/Main/Prompt", "click " + Lvl + "/Prompt/UseLoveButton");
                Assert.Equal(8, game.Ctrl(Cur, "AniText"));
                game.Do("click " + Lvl + "/Prompt/UseDiamondButton1");
                Assert.Equal(7, game.Ctrl(Cur, "AniText"));
                Assert.Equal(0, game.Ctrl(Lvl + "/Prompt", "TipCtr"));
                game.Do("click " + Lvl + "/Prompt/CloseButton", "click " + Lvl + "/Main/Answer", "click " + Lvl + "/Answer/UseDiamondButton2");
                Assert.Equal(0, game.Ctrl(Lvl + "/Answer", "AnswerCtr"));
                Assert.False(game.Level(1).TipLooked[0] || game.Level(1).AnswerLooked[0]);

                // Entering another level with no lives keeps the level form hidden and shows
                // NoLove again.
                game.Do("click " + Lvl + "/Main/Back", "click " + LevelButton(2), "click " + LevelButton(2));
                Assert.False(game.Shown(Lvl));
                Assert.Equal(1, game.Ctrl(Cur, "NoLoveCom"));
            }
            // A second run with one diamond and level 0 already won checks how a won level is
            // treated.
            using (GameRun game = GameRun.OnSave(s => s["Diamond"] = 1, levels => levels[0].IsWin = true))
            {
                game.EnterLevel(0);
                game.TapOff(0, 0);
                game.Do("click " + Lvl + "/Main/Submit");
                // A wrong answer on a won level shows the Lose panel at index 1 and Love stays at
                // 88888888, so replays cost no lives.
                Assert.Equal(1, game.Ctrl(Lvl + "/Lose", "Minus2Ctr"));
                Assert.Equal(88888888, (int)game.Save["Love"]);
                // The one diamond is spent on the answer and AnswerCtr moves to 1.
                game.Do("click " + Lvl + "/Main/Answer", "click " + Lvl + "/Answer/UseDiamondButton2");
                Assert.Equal(0, (int)game.Save["Diamond"]);
                Assert.Equal(1, game.Ctrl(Lvl + "/Answer", "AnswerCtr"));
            }
        }

        [Fact]
        public void OfflineRefill_StopsAtTen_AndLeavesMoreAlone()
        {
            // Seven lives with the last time five minutes ago refill to exactly ten at load.
            using (GameRun game = GameRun.OnSave(s => { s["Love"] = 7; s["LastTime"] = GameRun.MinutesAgo(5); }))
            {
                Assert.Equal(10, (int)game.Save["Love"]);
            }
            // Twelve lives are above the cap of ten, so an hour offline leaves them at twelve.
            using (GameRun game = GameRun.OnSave(s => { s["Love"] = 12; s["LastTime"] = GameRun.MinutesAgo(60); }))
            {
                Assert.Equal(12, (int)game.Save["Love"]);
            }
        }

        [Fact]
        public void DailyGrant_NotOnTheFirstDay_NorTwiceADay()
        {
            string path;
            // A fresh save on its first day must get no daily grant, so Love keeps its start
            // value.
            using (GameRun game = new GameRun())
            {
                path = game.SavePath;
                game.Do("wait 3");
                Assert.Equal(88888888, (int)game.Save["Love"]);
            }
            // Reopening the same save path on the same day must not show the daily reward either.
            using (GameRun game = new GameRun(path))
            {
                game.Do("wait 3");
                Assert.Equal(88888888, (int)game.Save["Love"]);
                Assert.Equal(0, game.Ctrl(MenuForm + "/Main", "EverydayRewardCom"));
            }
        }

        [Fact]
        public void UnlockNextLevel_PicksTheNextUnwonLevel()
        {
            // Only level 0 is open and current.
            using (GameRun game = OpenLevels(1, 0))
            {
                game.EnterLevel(0);
                // The first unlock after level 0 opens level 1 and makes it current, and the pass
                // count becomes 1.
                game.OnLoop(() => UI_MainForm.inst.UnlockNextLevel());
                Assert.False(game.Level(1).LevelLock);
                Assert.Equal(1, (int)game.Save["NowLevel"]);
                Assert.Equal(1, (int)game.Save["LevelTotalPass"]);

                // Level 1 is not won, so a second unlock changes nothing and the pass count is not
                // counted twice.
                game.OnLoop(() => UI_MainForm.inst.UnlockNextLevel());
                Assert.Equal(1, (int)game.Save["NowLevel"]);
                Assert.True(game.Level(2).LevelLock);
                Assert.Equal(1, (int)game.Save["LevelTotalPass"]);

                // Once level 1 is marked won, unlocking moves on to level 2.
                game.OnLoop(() =>
                {
                    MyDataController.inst.SetUserLevelOneData_IsWin(1, true);
                    UI_MainForm.inst.UnlockNextLevel();
                });
                Assert.False(game.Level(2).LevelLock);
                Assert.Equal(2, (int)game.Save["NowLevel"]);

                // With levelNum 19, the last level in LevelButton's pages, unlocking sets NowLevel
                // to 20 and marks level 19 won.
                game.OnLoop(() =>
                {
                    UI_MenuForm.levelNum = 19;
                    UI_MainForm.inst.UnlockNextLevel();
                });
                Assert.Equal(20, (int)game.Save["NowLevel"]);
                Assert.True(game.Level(19).IsWin);
            }
        }

        [Fact]
        public void BestTime_FirstWinSetsIt_OnlyAFasterWinReplacesIt()
        {
            using (GameRun game = OpenLevels(1, 0))
            {
                game.EnterLevel(0);
                // Each win first sets 100 seconds of play, then presets a best time, then unlocks;
                // the unlock turns play time into the win time.
                Action<int, int> winAfter100s = (minute, second) => game.OnLoop(() =>
                {
                    MyDataController.inst.SetUserLevelOneData_NoCompleteGameTime(0, 100);
                    MyDataController.inst.SetUserLevelOneData_WinTime(0, minute, second);
                    UI_MainForm.inst.UnlockNextLevel();
                });
                // A preset of 0:00 counts as no best time, so the first win stores about 1:40,
                // with seconds 40 to 50 to allow for time passing in the run; a first win is not a
                // new record.
                winAfter100s(0, 0);
                Assert.Equal(1, game.Level(0).WinMinute);
                Assert.InRange(game.Level(0).WinSecond, 40, 50);
                Assert.False(game.Level(0).NewRecord);

                // The preset 0:30 is faster than 1:40, so it stays and no record is set.
                winAfter100s(0, 30);
                Assert.Equal(30, game.Level(0).WinSecond);
                Assert.False(game.Level(0).NewRecord);

                // The preset 5:00 is slower, so the 1-minute run replaces it, sets NewRecord and
                // clears the play time to 0.
                winAfter100s(5, 0);
                Assert.Equal(1, game.Level(0).WinMinute);
                Assert.True(game.Level(0).NewRecord);
                Assert.Equal(0, game.Level(0).NoCompleteGameTime);
            }
        }

        [Fact]
        public void Countdown_BorrowsAMinute_AndPadsWithZero()
        {
            using (GameRun game = GameRun.OnSave(s => s["Love"] = 5))
            {
                // ChangeTime is private, so it is called by reflection as one tick of the life
                // countdown.
                MethodInfo tick = typeof(UI_Currency).GetMethod("ChangeTime", BindingFlags.NonPublic | BindingFlags.Instance);
                Func<int, int, string> after = (minute, second) =>
                {
                    string shown = null;
                    game.OnLoop(() =>
                    {
                        UI_Currency.instance.minute = minute;
                        UI_Currency.instance.second = second;
                        tick.Invoke(UI_Currency.instance, null);
                        shown = UI_Currency.instance.m_Minute.text + ":" + UI_Currency.instance.m_Second.text;
                    });
                    return shown;
                };
                // One tick borrows a minute: 1:00 becomes 00:59, and 0:08 becomes 00:07 with a
                // leading zero.
                Assert.Equal("00:59", after(1, 0));
                Assert.Equal("00:07", after(0, 8));
                // When the countdown reaches 0:00 it restarts at 10:00 and adds one life, 5 to 6.
                Assert.Equal("10:00", after(0, 0));
                Assert.Equal(6, (int)game.Save["Love"]);
            }
        }

        [Fact]
        public void LevelButtons_ShowLockedOpenCurrentWon_AndTheWinTime()
        {
            // Level 0 won at 1:05 with a record, levels 1 to 3 open, level 3 won at 0:07, and
            // level 1 current.
            using (GameRun game = GameRun.OnSave(s => s["NowLevel"] = 1, levels =>
            {
                levels[0].IsWin = true;
                levels[0].WinMinute = 1;
                levels[0].WinSecond = 5;
                levels[0].NewRecord = true;
                levels[1].LevelLock = false;
                levels[2].LevelLock = false;
                levels[3].LevelLock = false;
                levels[3].IsWin = true;
                levels[3].WinSecond = 7;
            }))
            {
                game.Do("click " + MenuForm + "/Main/BtnStartGame");
                // Before any level is selected, neither the time nor the record badge is shown.
                Assert.True(game.Hidden(MenuForm + "/LevelSelect/UsedTime") && game.Hidden(MenuForm + "/LevelSelect/NewRecord"));
                // Status indices: 3 won, 2 current, 1 open, 0 locked.
                Assert.Equal(3, game.Ctrl(LevelButton(0), "StatusCom"));
                Assert.Equal(2, game.Ctrl(LevelButton(1), "StatusCom"));
                Assert.Equal(1, game.Ctrl(LevelButton(2), "StatusCom"));
                Assert.Equal(0, game.Ctrl(LevelButton(4), "StatusCom"));

                // One click on each of two different buttons only selects; it does not change
                // their status or show a time.
                game.Do("click " + LevelButton(1), "click " + LevelButton(2));
                Assert.Equal(2, game.Ctrl(LevelButton(1), "StatusCom"));
                Assert.Equal(1, game.Ctrl(LevelButton(2), "StatusCom"));
                Assert.True(game.Hidden(MenuForm + "/LevelSelect/UsedTime"));

                game.Do("click " + LevelButton(0));
                // A won level shows its time, with minutes left out when they are zero, as the
                // 7-second case shows.
                Assert.Equal("用时：1分5秒", game.Text(MenuForm + "/LevelSelect/UsedTime"));
                Assert.False(game.Hidden(MenuForm + "/LevelSelect/NewRecord"));
                game.Do("click " + LevelButton(3));
                Assert.Equal("用时：7秒", game.Text(MenuForm + "/LevelSelect/UsedTime"));
                Assert.True(game.Hidden(MenuForm + "/LevelSelect/NewRecord"));
                // A second click on the selected button enters the level; level 3 is won, so Love
                // stays unchanged.
                game.Do("click " + LevelButton(3));
                Assert.True(game.Shown(Lvl));
                Assert.Equal(88888888, (int)game.Save["Love"]);
            }
        }

        [Fact]
        public void RewardRound_LostWhenTheCountdownEnds_AgainOrGiveUp_SixTimes()
        {
            // Finds the first level whose End is 1; the reward round follows that level's win.
            int level = Array.FindIndex(Levels, l => l.End == 1);
            using (GameRun game = OpenLevels(level + 1, level))
            {
                game.EnterLevel(level);
                game.SolveLevel(level);
                game.Do("click " + Lvl + "/Win/PunishmentButton");
                // Nineteen clicks leave n1 at 5, one short of a win.
                for (int i = 0; i < 19; i++)
                {
                    game.Do("click " + Rew + "/Punishment1/RewardButton");
                }
                Assert.Contains("value=5", game.State(Rew + "/Punishment1/n1"));
                Assert.Equal(0, game.Ctrl(Rew, "WinCom"));
                // Waiting 9.8 seconds runs out the countdown, so the round is lost and Countdown1
                // sits at index 4.
                game.Do("wait 9.8");
                Assert.Equal(1, game.Ctrl(Rew, "LoseCom"));
                Assert.Equal(4, game.Ctrl(Rew + "/Punishment1", "Countdown1"));
                // After the loss, a further click must not turn it into a win.
                game.Do("click " + Rew + "/Punishment1/RewardButton");
                Assert.Equal(0, game.Ctrl(Rew, "WinCom"));

                // Playing again prints the analytics line that Printed must contain.
                game.Do("click " + Rew + "/Lose/AgainButton", "wait 0.5");
                Assert.Contains("[umeng] zailaiyici", game.Printed);
                // Giving up keeps the reward form shown, and the currency bar stays visible.
                game.Do("click " + Rew + "/Lose/GiveUpReward");
                Assert.True(game.Shown(Rew));
                Assert.False(game.Hidden(Cur));

                // Twenty clicks win the round.
                for (int i = 0; i < 20; i++)
                {
                    game.Do("click " + Rew + "/Punishment1/RewardButton");
                }
                int love = (int)game.Save["Love"];
                // The six-times button adds five lives and closes the reward form.
                game.Do("click " + Rew + "/Win/SixTimesButton", "wait 0.5");
                Assert.Equal(love + 5, (int)game.Save["Love"]);
                Assert.False(game.Shown(Rew));
            }
        }
    }
}
