/*
 * Plays the game through the console player, one xUnit fact per feature. Each test builds a
 * GameRun, either fresh or on a save that an earlier run seeded and then edited. It sends click,
 * wait and show commands, then checks the printed log, controller indices, on-screen texts and the
 * JSON save file. Ads and the store only print lines, and video callbacks are posted to a later
 * frame, so tests that watch a video add a short wait before checking. Lives and the life timer
 * are changed through OnLoop so they run on the game's thread. Disposing a run stops the player
 * and fails the test if the loop recorded errors.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using NewLevelMain;
using Xunit;
using static Game.Tests.Steps;

namespace Game.Tests
{
    /// <summary>
    /// One test a job, each from the start in the console player.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// One save path is shared by three starts in a row, so progress made in the first run must
        /// be on disk when the next run loads it.
        /// </summary>
        [Fact]
        public void Start_SeedsTheSave_ShowsTheScreens_AndKeepsProgress()
        {
            string path;
            using (GameRun game = new GameRun())
            {
                path = game.SavePath;
                // Cur is both shown and hidden at start: it exists on screen but is hidden while
                // the main menu is up.
                Assert.True(game.Shown(Cur) && game.Shown(MenuForm) && game.Shown("m_UI_SplashForm"));
                Assert.True(game.Hidden(Cur));
                Assert.Contains("[audio] play BGM (loop)", game.Printed);
                // A fresh save is seeded with 88888888 lives and diamonds, only level 0 open, and
                // levels 1 to 19 locked.
                Assert.Equal(88888888, (int)game.Save["Love"]);
                Assert.Equal(88888888, (int)game.Save["Diamond"]);
                Assert.False(game.Level(0).LevelLock);
                Assert.True(game.Level(1).LevelLock && game.Level(19).LevelLock);
                // After 2.7 seconds the splash form has gone, and by then the last-day date has
                // been written to the save.
                game.Do("wait 2.7");
                Assert.False(game.Shown("m_UI_SplashForm"));
                Assert.NotNull(game.Save["LastDayInGame"]);
                game.EnterLevel(0);
            }
            // Entering level 0 cost one life, so a second start on the same file reads 88888888 -
            // 1 = 88888887 back from the save.
            using (GameRun game = new GameRun(path))
            {
                Assert.Equal("88888887", game.Text(Cur + "/Love"));
            }
            // The afterAwake hook sets isReset before the first frame runs. The third start then
            // goes back to the seeded 88888888 and clears level 0's entered flag.
            using (GameRun game = new GameRun(path, () => MyDataController.inst.isReset = true))
            {
                Assert.Equal("88888888", game.Text(Cur + "/Love"));
                Assert.False(game.Level(0).IsEnterGame);
            }
        }

        /// <summary>
        /// On a first login the daily reward page shows after about three seconds and closes two
        /// seconds later.
        /// </summary>
        [Fact]
        public void DailyReward_PlaysOnFirstLogin_AndGrantsOnALaterDay()
        {
            using (GameRun game = new GameRun())
            {
                game.Do("wait 3.2");
                Assert.Equal(1, game.Ctrl(MenuForm + "/Main", "EverydayRewardCom"));
                // After that first showing, IsFirstLogIn is stored as 1.
                Assert.Equal(1, (int)game.Save["IsFirstLogIn"]);
                game.Do("wait 2");
                Assert.Equal(0, game.Ctrl(MenuForm + "/Main", "EverydayRewardCom"));
            }
            // Marking the login as done and the last day as yesterday makes the next start a new
            // day. LastDayInGame is stored as a JSON-serialized date string, so it is written the
            // same way here.
            using (GameRun game = GameRun.OnSave(s =>
            {
                s["IsFirstLogIn"] = 1;
                s["LastDayInGame"] = JsonConvert.SerializeObject(DateTime.Today.AddDays(-1));
            }))
            {
                game.Do("wait 3");
                // The daily reward adds two to each: 88888888 + 2 = 88888890, both in the save and
                // on the bar.
                Assert.Equal(88888890, (int)game.Save["Love"]);
                Assert.Equal(88888890, (int)game.Save["Diamond"]);
                Assert.Equal("88888890", game.Text(Cur + "/Love"));
                Assert.Equal(1, game.Ctrl(MenuForm + "/Main", "EverydayRewardCom"));
            }
        }

        /// <summary>
        /// LastTime is in seconds on the game's clock. Five and a half minutes ago gives five whole
        /// minutes, so 3 + 5 = 8 lives; the spare 30 seconds add nothing.
        /// </summary>
        [Fact]
        public void OfflineRefill_AddsALifePerWholeMinute()
        {
            using (GameRun game = GameRun.OnSave(s =>
            {
                s["Love"] = 3;
                s["LastTime"] = GameRun.MinutesAgo(5) - 30;
            }))
            {
                Assert.Equal("8", game.Text(Cur + "/Love"));
                Assert.Equal(8, (int)game.Save["Love"]);
            }
        }

        /// <summary>
        /// With 5 lives the refill timer runs. It starts at 10:00, so after the first second the
        /// minute field reads 09.
        /// </summary>
        [Fact]
        public void LifeTimer_CountsDownUnderTenLives_AndAddsALifeAtZero()
        {
            using (GameRun game = GameRun.OnSave(s => s["Love"] = 5))
            {
                game.Do("wait 1.5");
                Assert.Equal("09", game.Text(Cur + "/Minute"));
                // Minute and second are set on the game thread so the timer reaches zero on its
                // next tick instead of after ten real minutes.
                game.OnLoop(() =>
                {
                    UI_Currency.instance.minute = 0;
                    UI_Currency.instance.second = 0;
                });
                // At zero one life is added (5 + 1 = 6) and saved, and the timer starts again at
                // 10.
                game.Do("wait 1.1");
                Assert.Equal("6", game.Text(Cur + "/Love"));
                Assert.Equal(6, (int)game.Save["Love"]);
                Assert.Equal("10", game.Text(Cur + "/Minute"));
            }
            // A fresh save has 88888888 lives, well over ten, so the timer stays at 10:00 and does
            // not count.
            using (GameRun game = new GameRun())
            {
                game.Do("wait 1.5");
                Assert.Equal("10", game.Text(Cur + "/Minute"));
                Assert.Equal("00", game.Text(Cur + "/Second"));
            }
        }

        /// <summary>
        /// MenuCtrl indices seen here: 0 main, 1 settings, 2 achievements, 3 level select, 4 shop.
        /// </summary>
        [Fact]
        public void Menu_OpensEachPage_AndEachBackReturns()
        {
            using (GameRun game = new GameRun())
            {
                // Opening level select shows the currency bar and starts at page 1.
                game.Do("click " + MenuForm + "/Main/BtnStartGame");
                Assert.Equal(3, game.Ctrl(MenuForm, "MenuCtrl"));
                Assert.False(game.Hidden(Cur));
                Assert.Equal("1", game.Text(MenuForm + "/LevelSelect/PageNum"));
                // Backing out of level select hides the bar again and asks for an interstitial ad.
                game.Do("click " + MenuForm + "/LevelSelect/BtnBack");
                Assert.Equal(0, game.Ctrl(MenuForm, "MenuCtrl"));
                Assert.True(game.Hidden(Cur));
                Assert.Contains("[ads] interstitial", game.Printed);
                // Each row holds the main-menu button, the MenuCtrl index it should open, and the
                // close path. The collection button stays on page 0, so its close path is empty
                // and no click is sent.
                string[][] pages =
                {
                    new[] { "BtnSetting", "1", "Setting/BtnClose" },
                    new[] { "BtnAchievement", "2", "Achievement/BtnBack" },
                    new[] { "BtnShop", "4", "Shop/BtnClose" },
                    new[] { "BtnCollection", "0", "" },
                };
                foreach (string[] page in pages)
                {
                    game.Do("click " + MenuForm + "/Main/" + page[0]);
                    Assert.Equal(int.Parse(page[1]), game.Ctrl(MenuForm, "MenuCtrl"));
                    if (page[2].Length > 0)
                    {
                        game.Do("click " + MenuForm + "/" + page[2]);
                    }
                    Assert.Equal(0, game.Ctrl(MenuForm, "MenuCtrl"));
                }
            }
        }

        /// <summary>
        /// The BGM switch stops the music and marks the button as selected. Switching it back on
        /// plays BGM again, so the start play and this play make two.
        /// </summary>
        [Fact]
        public void Settings_SwitchMusicAndSound()
        {
            using (GameRun game = new GameRun())
            {
                game.Do("click " + MenuForm + "/Main/BtnSetting", "click " + MenuForm + "/Setting/BtnBGMSwitch");
                Assert.Contains("[audio] stop BGM", game.Printed);
                Assert.Contains(" selected", game.State(MenuForm + "/Setting/BtnBGMSwitch"));
                game.Do("click " + MenuForm + "/Setting/BtnBGMSwitch");
                Assert.Equal(2, game.Count("[audio] play BGM (loop)"));

                // Once sound is off, closing and reopening settings adds no Click sound. Switching
                // it back on and closing adds exactly one.
                game.Do("click " + MenuForm + "/Setting/BtnSoundSwitch");
                int clicks = game.Count("[audio] play Click");
                game.Do("click " + MenuForm + "/Setting/BtnClose", "click " + MenuForm + "/Main/BtnSetting");
                Assert.Equal(clicks, game.Count("[audio] play Click"));
                game.Do("click " + MenuForm + "/Setting/BtnSoundSwitch", "click " + MenuForm + "/Setting/BtnClose");
                Assert.Equal(clicks + 1, game.Count("[audio] play Click"));
            }
        }

        /// <summary>
        /// The save is edited to a single passed level, level 0 won, so one achievement counts and
        /// only the first slot is open.
        /// </summary>
        [Fact]
        public void Achievements_ShowPassedLevels_PicturesLocks_AndPages()
        {
            using (GameRun game = GameRun.OnSave(s => s["LevelTotalPass"] = 1, levels => levels[0].IsWin = true))
            {
                string list = MenuForm + "/Achievement/AList";
                game.Do("click " + MenuForm + "/Main/BtnAchievement");
                Assert.Equal(2, game.Ctrl(MenuForm, "MenuCtrl"));
                Assert.Equal("1", game.Text(MenuForm + "/Achievement/AchievementCount"));
                // List items are pages of eight slots. The first slot of page 0 is level 1, and
                // the fourth slot of page 2 is level 20, the last. Slots after it, such as K5 and
                // Lock8, are hidden.
                Assert.Contains("url=ui://Chapter01/level1", game.State(list + "/#0/A1"));
                Assert.Contains("url=ui://Chapter01/level20", game.State(list + "/#2/A4"));
                Assert.True(game.Hidden(list + "/#2/K5") && game.Hidden(list + "/#2/Lock8"));
                // Level 1 is won, so its lock is hidden; level 2 is not won, so its lock stays.
                Assert.True(game.Hidden(list + "/#0/Lock1"));
                Assert.False(game.Hidden(list + "/#0/Lock2"));

                // The list has three pages, 0 to 2. The left arrow is hidden on the first page and
                // the right arrow on the last.
                Assert.True(game.Hidden(MenuForm + "/Achievement/PageLeft"));
                game.Do("click " + MenuForm + "/Achievement/PageRight");
                Assert.Contains("page=1", game.State(list));
                Assert.False(game.Hidden(MenuForm + "/Achievement/PageLeft"));
                game.Do("click " + MenuForm + "/Achievement/PageRight");
                Assert.Contains("page=2", game.State(list));
                Assert.True(game.Hidden(MenuForm + "/Achievement/PageRight"));
                game.Do("click " + MenuForm + "/Achievement/PageLeft");
                Assert.Contains("page=1", game.State(list));
            }
        }

        /// <summary>
        /// The store answers unpaid, so the save file stays byte for byte the same and the shop,
        /// index 4, stays open.
        /// </summary>
        [Fact]
        public void Shop_RemoveAds_StoreAnswersUnpaid()
        {
            using (GameRun game = new GameRun())
            {
                game.Do("click " + MenuForm + "/Main/BtnShop");
                string save = File.ReadAllText(game.SavePath);
                game.Do("click " + MenuForm + "/Shop/ADRemoveButton");
                Assert.Contains("[store] remove ads: not paid", game.Printed);
                Assert.Equal(save, File.ReadAllText(game.SavePath));
                Assert.Equal(4, game.Ctrl(MenuForm, "MenuCtrl"));
            }
        }

        [Fact]
        public void LevelSelect_PagesAndButtons_SelectThenEnter()
        {
            using (GameRun game = new GameRun())
            {
                game.Do("click " + MenuForm + "/Main/BtnStartGame");
                string pages = MenuForm + "/LevelSelect/LevelSelectPageList/#";
                // The level list has four pages: item #3 exists and #4 does not.
                Assert.StartsWith("#3 UI_LevelSelectPage2", game.State(pages + 3));
                Assert.StartsWith("no such object", game.State(pages + 4));
                // StatusCom is 2 for the open level 0 and 0 for the locked level 1, whose lock
                // icon shows.
                Assert.Equal(2, game.Ctrl(LevelButton(0), "StatusCom"));
                Assert.Equal(0, game.Ctrl(LevelButton(1), "StatusCom"));
                Assert.False(game.Hidden(LevelButton(1) + "/Lock"));
                Assert.True(game.Hidden(MenuForm + "/LevelSelect/PageLeft"));
                game.Do("click " + MenuForm + "/LevelSelect/PageRight");
                Assert.Equal("2", game.Text(MenuForm + "/LevelSelect/PageNum"));
                Assert.False(game.Hidden(MenuForm + "/LevelSelect/PageLeft"));

                // The first click on an open level only selects it (StatusCom 1). The second click
                // enters it and costs one life: 88888888 - 1 = 88888887.
                game.Do("click " + LevelButton(0));
                Assert.Contains(" selected", game.State(LevelButton(0)));
                Assert.Equal(1, game.Ctrl(LevelButton(0), "StatusCom"));
                Assert.False(game.Shown(Lvl));
                game.Do("click " + LevelButton(0));
                Assert.True(game.Shown(Lvl));
                Assert.Equal(88888887, (int)game.Save["Love"]);
                Assert.True(game.Level(0).IsEnterGame);
            }
        }

        [Fact]
        public void AdvanceUnlock_AfterAFullScreenAd_OpensTheLevel()
        {
            using (GameRun game = new GameRun())
            {
                // The full-screen video runs its callback on a later frame, so the 0.5-second wait
                // lets the unlock happen before any check.
                game.Do("click " + MenuForm + "/Main/BtnStartGame", "click " + LevelButton(4) + "/AdvanceButton", "wait 0.5");
                Assert.Contains("[ads] full-screen video watched", game.Printed);
                Assert.False(game.Level(4).LevelLock);
                // The unlocked level shows as open but not selected, NowLevel moves to 4, and
                // level 0's status changes to 1.
                Assert.Equal(2, game.Ctrl(LevelButton(4), "StatusCom"));
                Assert.DoesNotContain(" selected", game.State(LevelButton(4)));
                Assert.Equal(4, (int)game.Save["NowLevel"]);
                Assert.True(game.Hidden(LevelButton(4) + "/Lock"));
                Assert.Equal(1, game.Ctrl(LevelButton(0), "StatusCom"));
            }
        }

        [Fact]
        public void PlayALevel_ClueSpotNoticeGoOn_MissCosts_BackKeepsTheClue()
        {
            // A clue's text starts shorter than the full clue and is shown whole once the text box
            // is clicked.
            using (GameRun game = OpenLevels(2, 1))
            {
                string text = Lvl + "/Main/LevelText/Text";
                game.EnterLevel(1);
                Assert.True(game.Text(text).Length < Levels[1].gamedata[0].Text.Length);
                game.Do("click " + Lvl + "/Main/LevelText");
                Assert.Equal(Levels[1].gamedata[0].Text, game.Text(text));
                Assert.True(game.Hidden(Lvl + "/Main/Level/Circle"));

                // A tap on the spot shows the circle marker; submitting it opens the notice with
                // that clue's notice text.
                game.TapSpot(1, 0);
                Assert.False(game.Hidden(Lvl + "/Main/Level/Circle"));
                game.Do("click " + Lvl + "/Main/Submit");
                Assert.Equal(1, game.Ctrl(Lvl, "NoticeCom"));
                Assert.Equal(Levels[1].gamedata[0].Notice, game.Text(Lvl + "/Notice/LevelText/Text"));
                // Go On, then a two-second wait, returns to the main panel with the next clue's
                // text.
                game.Do("click " + Lvl + "/Notice/GoOnButtton", "wait 2");
                Assert.Equal(0, game.Ctrl(Lvl, "NoticeCom"));
                Assert.Equal(Levels[1].gamedata[1].Text, game.Text(text));

                int love = (int)game.Save["Love"];
                // A tap off the spot, when submitted, costs two lives and opens the lose panel.
                game.TapOff(1, 1);
                game.Do("click " + Lvl + "/Main/Submit");
                Assert.Equal(love - 2, (int)game.Save["Love"]);
                Assert.Equal(1, game.Ctrl(Lvl, "LoseCom"));

                // Back leaves the level and keeps LevelNoticeNum at 1, the clue the player had
                // reached.
                game.Do("click " + Lvl + "/Main/Back");
                Assert.False(game.Shown(Lvl));
                Assert.Equal(1, game.Level(1).LevelNoticeNum);

                // Left on the last clue's notice, the level resumes at that clue.
                game.EnterLevel(1);
                game.TapSpot(1, 1);
                game.Do("click " + Lvl + "/Main/Submit", "click " + Lvl + "/Main/Back");
                game.EnterLevel(1);
                Assert.Equal(1, game.Level(1).LevelNoticeNum);
            }
        }

        /// <summary>
        /// In level 1's tutorial a wrong tap keeps the teaching on and moves its step to 2. The
        /// right tap ends the teaching and sets the main panel's flag.
        /// </summary>
        [Fact]
        public void LevelOneTutorial_FollowsTheTaps()
        {
            using (GameRun game = new GameRun())
            {
                game.EnterLevel(0);
                Assert.Equal(1, game.Ctrl(Lvl, "TeachCtr"));
                game.TapOff(0, 0);
                Assert.Equal(1, game.Ctrl(Lvl, "TeachCtr"));
                Assert.Equal(2, game.Ctrl(Lvl + "/Teach", "TeachLevelOne"));
                game.TapSpot(0, 0);
                Assert.Equal(0, game.Ctrl(Lvl, "TeachCtr"));
                Assert.Equal(0, game.Ctrl(Lvl + "/Teach", "TeachLevelOne"));
                Assert.Equal(1, game.Ctrl(Lvl + "/Main", "teachlevelone"));
                // Closing the teach panel sets its controller to 1.
                game.Do("click " + Lvl + "/Teach/Close");
                Assert.Equal(1, game.Ctrl(Lvl + "/Teach", "TeachLevelOne"));
            }
        }

        /// <summary>
        /// Unlocking the tip costs two lives and sets TipLooked for the clue in the save, so the
        /// tip stays unlocked when the panel is reopened.
        /// </summary>
        [Fact]
        public void Tip_ShowsTheClueTip_TwoLivesUnlockIt()
        {
            using (GameRun game = OpenLevels(2, 1))
            {
                game.EnterLevel(1);
                int love = (int)game.Save["Love"];
                game.Do("click " + Lvl + "/Main/Prompt");
                Assert.Equal(1, game.Ctrl(Lvl, "PromptCom"));
                Assert.Equal(Levels[1].gamedata[0].Tip, game.Text(Lvl + "/Prompt/TipText"));
                Assert.Equal(0, game.Ctrl(Lvl + "/Prompt", "TipCtr"));
                game.Do("click " + Lvl + "/Prompt/UseLoveButton");
                Assert.Equal(1, game.Ctrl(Lvl + "/Prompt", "TipCtr"));
                Assert.Equal(love - 2, (int)game.Save["Love"]);
                Assert.True(game.Level(1).TipLooked[0]);
                game.Do("click " + Lvl + "/Prompt/CloseButton", "click " + Lvl + "/Main/Prompt");
                Assert.Equal(1, game.Ctrl(Lvl + "/Prompt", "TipCtr"));
            }
        }

        /// <summary>
        /// The rewarded video's callback is posted to a later frame, hence the wait. Once it runs
        /// the answer shows and AnswerLooked is saved.
        /// </summary>
        [Fact]
        public void Answer_ARewardedAdUnlocksIt()
        {
            using (GameRun game = OpenLevels(2, 1))
            {
                game.EnterLevel(1);
                game.Do("click " + Lvl + "/Main/Answer");
                Assert.Equal(1, game.Ctrl(Lvl, "AnswerCom"));
                Assert.Equal(Levels[1].gamedata[0].Answer, game.Text(Lvl + "/Answer/AnswerText"));
                Assert.Equal(0, game.Ctrl(Lvl + "/Answer", "AnswerCtr"));
                game.Do("click " + Lvl + "/Answer/WatchADButton", "wait 0.5");
                Assert.Equal(1, game.Ctrl(Lvl + "/Answer", "AnswerCtr"));
                Assert.True(game.Level(1).AnswerLooked[0]);
                game.Do("click " + Lvl + "/Answer/CloseButton");
                Assert.Equal(0, game.Ctrl(Lvl, "AnswerCom"));
            }
        }

        /// <summary>
        /// From the lose panel the answer button opens the answer for the current clue.
        /// </summary>
        [Fact]
        public void LosePanel_AnswerHelpAndClose()
        {
            using (GameRun game = OpenLevels(2, 1))
            {
                game.EnterLevel(1);
                game.TapOff(1, 0);
                game.Do("click " + Lvl + "/Main/Submit", "click " + Lvl + "/Lose/AnswerButton");
                Assert.Equal(0, game.Ctrl(Lvl, "LoseCom"));
                Assert.Equal(1, game.Ctrl(Lvl, "AnswerCom"));
                Assert.Equal(Levels[1].gamedata[0].Answer, game.Text(Lvl + "/Answer/AnswerText"));

                // The missed tap is still in place, so submitting again opens the lose panel. Help
                // closes it and opens the refill panel on the currency bar.
                game.Do("click " + Lvl + "/Answer/CloseButton", "click " + Lvl + "/Main/Submit", "click " + Lvl + "/Lose/HelpButton");
                Assert.Equal(0, game.Ctrl(Lvl, "LoseCom"));
                Assert.Equal(1, game.Ctrl(Cur, "LovePlusCom"));

                game.Do("click " + Lvl + "/Main/Submit");
                Assert.Equal(1, game.Ctrl(Lvl, "LoseCom"));
                game.Do("click " + Lvl + "/Lose/CloseButton");
                Assert.Equal(0, game.Ctrl(Lvl, "LoseCom"));
            }
        }

        /// <summary>
        /// Winning shows the level's end text and End value. It marks the level won, opens the next
        /// level, sets NowLevel to 2 and adds one to LevelTotalPass.
        /// </summary>
        [Fact]
        public void Win_UnlocksTheNextLevel_SavesTheTime_AndReturns()
        {
            using (GameRun game = OpenLevels(2, 1))
            {
                game.EnterLevel(1);
                game.SolveLevel(1);
                Assert.Equal(1, game.Ctrl(Lvl, "WinCom"));
                Assert.Equal(Levels[1].EndText, game.Text(Lvl + "/Win/WinText"));
                Assert.Equal(Levels[1].End, game.Ctrl(Lvl + "/Win", "EncourageOrPunishment"));
                Assert.True(game.Level(1).IsWin);
                Assert.False(game.Level(2).LevelLock);
                Assert.Equal(2, (int)game.Save["NowLevel"]);
                Assert.Equal(1, (int)game.Save["LevelTotalPass"]);
                Assert.Equal(88888888, (int)game.Save["Love"]);
                // The clue counter is reset to 0, and the stored time is under half a minute.
                Assert.Equal(0, game.Level(1).LevelNoticeNum);
                Assert.True(game.Level(1).WinSecond < 30 && game.Level(1).WinMinute == 0);

                // Next Level returns to level select, where the won level shows status 3 and the
                // newly opened one status 2.
                game.Do("click " + Lvl + "/Win/NextLevelButton");
                Assert.False(game.Shown(Lvl));
                Assert.Equal(3, game.Ctrl(LevelButton(1), "StatusCom"));
                Assert.Equal(2, game.Ctrl(LevelButton(2), "StatusCom"));
            }
        }

        /// <summary>
        /// The Encourage button leaves the level for the reward form and hides the currency bar.
        /// </summary>
        [Fact]
        public void RewardRound_TwentyTapsWin_TheNormalRewardAddsALife()
        {
            using (GameRun game = OpenLevels(3, 2))
            {
                game.EnterLevel(2);
                game.SolveLevel(2);
                game.Do("click " + Lvl + "/Win/EncourageButton");
                Assert.False(game.Shown(Lvl));
                Assert.True(game.Shown(Rew));
                Assert.True(game.Hidden(Cur));
                Assert.Equal(Levels[2].End, game.Ctrl(Rew, "RewardOrPunishment"));
                // An End value of 1 picks the punishment round; any other value picks the reward
                // round.
                string part = Rew + (Levels[2].End == 1 ? "/Punishment1" : "/Reward1");
                string button = part + "/RewardButton";
                // Each tap takes 5 from 100, so the counter reaches 0 after 20 taps, and the round
                // shows its win panel.
                Assert.Contains("value=100", game.State(part + "/n1"));
                game.Do("click " + button);
                Assert.Contains("value=95", game.State(part + "/n1"));
                for (int i = 1; i < 20; i++)
                {
                    game.Do("click " + button);
                }
                Assert.Equal(1, game.Ctrl(Rew, "WinCom"));
                // One more tap after the win, then the normal reward adds one life and returns to
                // the menu with the bar shown.
                game.Do("click " + button);
                int love = (int)game.Save["Love"];
                game.Do("click " + Rew + "/Win/NormalButton");
                Assert.Equal(love + 1, (int)game.Save["Love"]);
                Assert.Equal((love + 1).ToString(), game.Text(Cur + "/Love"));
                Assert.False(game.Shown(Rew));
                Assert.False(game.Hidden(Cur));
            }
        }

        /// <summary>
        /// Starting with 0 lives and 1 diamond makes each refill's gain exact.
        /// </summary>
        [Fact]
        public void RefillPanels_AdsAndDiamondsBuyLives()
        {
            using (GameRun game = OpenLevels(2, 1, love: 0, diamond: 1))
            {
                game.Do("click " + MenuForm + "/Main/BtnStartGame", "click " + Cur + "/Plus");
                Assert.Equal(1, game.Ctrl(Cur, "LovePlusCom"));
                // A watched ad gives 0 + 5 = 5 lives once its callback has run on a later frame,
                // and prints an [umeng] line.
                game.Do("click " + Cur + "/LovePlus/WatchADButton", "wait 0.5");
                Assert.Equal(0, game.Ctrl(Cur, "LovePlusCom"));
                Assert.Equal("5", game.Text(Cur + "/Love"));
                Assert.Contains("[umeng] huoquaixinanniu", game.Printed);

                // One diamond buys two lives: 5 + 2 = 7, and the diamonds drop to 0.
                game.Do("click " + Cur + "/Plus", "click " + Cur + "/LovePlus/UseDiamondButton");
                Assert.Equal(7, (int)game.Save["Love"]);
                Assert.Equal(0, (int)game.Save["Diamond"]);
                Assert.Equal(6, game.Ctrl(Cur, "AniText"));

                game.Do("click " + Cur + "/Plus", "click " + Cur + "/LovePlus/CloseButton");
                Assert.Equal(0, game.Ctrl(Cur, "LovePlusCom"));

                // Lives are set to 0 on the game thread. Then select-and-enter on a level opens
                // the no-lives panel instead of the level, and its ad gives six lives.
                game.OnLoop(() => MyDataController.inst.setLove(0));
                game.Do("click " + LevelButton(1), "click " + LevelButton(1));
                Assert.Equal(1, game.Ctrl(Cur, "NoLoveCom"));
                game.Do("click " + Cur + "/NoLove/GetSixLoveButton", "wait 0.5");
                Assert.Equal(0, game.Ctrl(Cur, "NoLoveCom"));
                Assert.Equal(6, (int)game.Save["Love"]);
            }
        }
    }
}
