/*
 * Runs one level screen. Init reads the selected level's data and saved progress, places the hit
 * area for the current clue and wires every button. A tap on the background moves the circle,
 * animates its fill and, through IsIn, records whether the tap lies inside the hit area. Submit
 * runs Decision, which checks lives and calls LevelDecision; that either advances Notice and opens
 * the notice panel, or opens the lose panel. Once Notice reaches the clue count, the notice
 * panel's continue button calls UnlockNextLevel and shows the win panel. Panels open when their
 * controller's selectedIndex is 1 and close when it is 0.
 */
using System;
using DG.Tweening;
using FairyGUI;
using UnityEngine;
using Assets.Scritps;
using ETModel;
using Menu;
using Reward;
using System.Threading.Tasks;

namespace NewLevelMain
{
    public class UI_MainForm : GComponent
    {
        /// <summary>
        /// Set in Init to the entry of levelData.dataArray at index UI_MenuForm.levelNum; it holds
        /// every clue's area, text, tip, answer and notice.
        /// </summary>
        public LevelData thisLevelData;

        /// <summary>
        /// Static copy of the level's End value, set in Init and later used as the selected index
        /// of the win panel's m_EncourageOrPunishment controller.
        /// </summary>
        public static int End;

        /// <summary>
        /// Loaded once in the constructor, so the level table is ready before Init indexes into it.
        /// </summary>
        private LevelDataManager levelData;

        /// <summary>
        /// Result of the most recent IsIn call. LevelDecision reads it, and a correct submit resets
        /// it to false so that submitting again without a new tap counts as a miss.
        /// </summary>
        public bool isIn;

        private GLoader LevelLoader;//关卡背景图
        private GComponent CircleCom;//玩家按下创建的圆圈
        private GLoader CorrectArea;//匹配区域
        /// <summary>
        /// Stored as full sizes from the same parsed strings used to size CorrectArea; IsIn halves
        /// them.
        /// </summary>
        private float CorrectAreaWidth;//匹配区域的宽度
        private float CorrectAreaHeight;//匹配区域的高度
        private GTextField LevelText;//关卡文字
        private TypingEffect typingEffect;//逐字显示文字的组件

        /// <summary>
        /// Zero-based index into thisLevelData.gamedata for the clue being solved. It is restored
        /// from saved LevelNoticeNum in Init and grows by one on each correct submit, so it equals
        /// NoticeNum once the last clue is solved.
        /// </summary>
        public int Notice;

        /// <summary>
        /// Assigned in Init, so it refers to the most recently initialized form.
        /// </summary>
        public static UI_MainForm inst;

        //不同游戏阶段控制器
        public Controller m_NoticeCom;
        public Controller m_AnswerCom;
        public Controller m_PromptCom;
        public Controller m_LoseCom;
        public Controller m_WinCom;
        //新手教程控制器
        public Controller m_TeachCtr;

        //UI_Main
        public UI_Main m_Main;
        //游戏阶段UI
        public UI_Notice m_Notice;//通关提示UI
        public UI_Lose m_Lose;//玩家错误提示
        public UI_Answer m_Answer;//答案界面UI
        public UI_Tip m_Prompt;//提示界面UI
        //玩家通关UI
        public UI_Win m_Win;
        //关卡1新手教程UI
        public UI_Teach m_Teach;

        public const string URL = "ui://ik71r4od1023mn";

        /// <summary>
        /// Only loads the level table; every UI reference stays null until ConstructFromXML and
        /// Init have run.
        /// </summary>
        public UI_MainForm()
        {
            //获取关卡数据
            levelData = Resources.Load<LevelDataManager>("DataAssets/LevelData");
        }

        /// <summary>
        /// 判断玩家按下匹配区域是否成功
        /// </summary>
        public void IsIn()
        {
            // Compares the absolute x and y offsets between the two positions against half the
            // area's size, using strict less-than. For a width of 200, an x offset of 99 is inside
            // and an offset of 100 is outside.
            float horizontal = Mathf.Abs(CorrectArea.position.x - CircleCom.position.x);
            float vertical = Mathf.Abs(CorrectArea.position.y - CircleCom.position.y);

            if (horizontal < CorrectAreaWidth / 2 && vertical < CorrectAreaHeight / 2)
            {
                isIn = true;
                Log.Info("isIn = true");
                // Tutorial case, meaning level index 0 on its first clue. A hit and a miss each
                // move the three tutorial controllers to different steps.
                if (UI_MenuForm.levelNum == 0 && Notice == 0)
                {
                    m_Teach.m_TeachLevelOne.selectedIndex = 0;
                    m_TeachCtr.selectedIndex = 0;
                    m_Main.m_teachlevelone.selectedIndex = 1;
                }
            }
            else
            {
                isIn = false;
                Log.Info("isIn = false");
                if (UI_MenuForm.levelNum == 0 && Notice == 0)
                {
                    m_TeachCtr.selectedIndex = 1;
                    m_Teach.m_TeachLevelOne.selectedIndex = 2;
                    m_Main.m_teachlevelone.selectedIndex = 0;
                }
            }

            
        }


        /// <summary>
        /// 玩家按下UI时圆环拉伸过程动画
        /// </summary>
        public async void AmountUpdate()
        {
            // Each tap removes the banner before the fill animation starts.
            adController.instance.remove_banner();

            this.m_Main.m_Level.m_Circle.m_n4.fillAmount = 0;
            // i runs 0, 5, …, 100, which gives 21 writes ending at a fillAmount of 1.0. Each step
            // awaits Task.Delay(1), so the total time depends on timer resolution rather than
            // being exactly 21 ms.
            float i = 0;
            while (i <= 100)
            {
                this.m_Main.m_Level.m_Circle.m_n4.fillAmount = i * 0.01f;
                i += 5;

                await Task.Delay(1);
            }
        }
        /// <summary>
        /// 设定匹配区域的位置
        /// </summary>
        /// <param name="gameData"></param>
        private void SetCorrectAreaPosition(GameData gameData)
        {
            // float.Parse follows the current culture and throws on text that is not a number, so
            // the level data strings must be plain numbers.
            this.CorrectArea.position = new Vector3(float.Parse(gameData.PosX), float.Parse(gameData.PosY));

            this.CorrectArea.SetSize(float.Parse(gameData.Width), float.Parse(gameData.Height));

            // Cached so that IsIn can test hits without reading the area's size back.
            this.CorrectAreaWidth = float.Parse(gameData.Width);
            this.CorrectAreaHeight = float.Parse(gameData.Height);

        }
        /// <summary>
        /// 设置UIMainForm的初始化
        /// </summary>
        public void Init()
        {
            inst = this;

            // levelNum indexes dataArray directly, so it must be a valid index into the table.
            thisLevelData = levelData.dataArray[UI_MenuForm.levelNum];


            LevelLoader = m_Main.m_Level.m_LevelLoader;
            CircleCom = m_Main.m_Level.m_Circle;
            CorrectArea = m_Main.m_Level.m_CorrectArea;
            LevelText = m_Main.m_LevelText.m_Text;
            End = thisLevelData.End;

            // Restoring the saved clue index lets a level that was left midway resume at the clue
            // it was on.
            Notice = MyDataController.inst.GetUserLevelData().useroneleveldata[UI_MenuForm.levelNum].LevelNoticeNum;

            //导入背景图
            this.LevelLoader.url = string.Format("ui://Chapter01/level{0}", UI_MenuForm.levelNum + 1);

            // The hit area must be placed for the current Notice before any tap can be judged.
            SetCorrectAreaPosition(this.thisLevelData.gamedata[Notice]);

            LevelText.text = thisLevelData.gamedata[Notice].Text;
            //导入关卡文字的逐字显示的效果
            this.TextAni();

            this.LevelOneTeach();

            // The circle stays hidden until the first tap on the background.
            CircleCom.visible = false;

            // Tap handler: it moves the circle to the tap, resets the fill, starts the animation
            // without awaiting it, and then calls IsIn straight away, so isIn is set before the
            // animation ends.
            LevelLoader.onClick.Add(() =>
            {
                if (CircleCom.visible != true)
                {
                    CircleCom.visible = true;
                }
                // The stage touch point is converted into the level component's local coordinates,
                // the same space as the circle's position.
                Vector3 position = new Vector3(m_Main.m_Level.GlobalToLocal(Stage.inst.touchPosition).x, m_Main.m_Level.GlobalToLocal(Stage.inst.touchPosition).y, 0);
                m_Main.m_Level.m_Circle.position = position;
                m_Main.m_Level.m_Circle.m_n4.fillAmount = 0;
                this.AmountUpdate();
                this.IsIn();

                soundController.instance.PlayingSound("pen");
            });

            //点击顶部返回键
            m_Main.m_Back.onClick.Add(() =>
            {
                // The typing effect is cancelled before RemoveUI so that it does not keep printing
                // into a removed text field.
                this.typingEffect.Cancel();
                this.RemoveUI();
                soundController.instance.PlayingSound("Click");
            });
            m_Main.m_LevelText.onClick.Add(() =>
            {
                // Tapping the text shows all remaining characters at once; in the tutorial case it
                // also moves the tutorial to step 2.
                this.typingEffect.PrintAll(0f);
                if (UI_MenuForm.levelNum == 0 && Notice == 0)
                {
                    m_Teach.m_TeachLevelOne.selectedIndex = 2;
                }
            });
            //点击提交按钮判断玩家是否匹配成功
            m_Main.m_Submit.onClick.Add(Decision);
            //点击按钮弹出提示界面
            m_Main.m_Prompt.onClick.Add(() =>
            {
                // Saved progress is indexed by thisLevelData.Level - 1 and by Notice. If this
                // clue's tip was already paid for, the content state (1) is shown; otherwise the
                // purchase state (0) is shown.
                m_PromptCom.selectedIndex = 1;
                m_Prompt.m_TipText.text = this.thisLevelData.gamedata[Notice].Tip;
                if (MyDataController.inst.GetUserLevelData().useroneleveldata[this.thisLevelData.Level - 1].TipLooked[Notice])
                {
                    m_Prompt.m_TipCtr.selectedIndex = 1;
                }
                else
                {
                    m_Prompt.m_TipCtr.selectedIndex = 0;
                }
                soundController.instance.PlayingSound("Click");
                adController.instance.request_banner_middle();
            });
            //点击按钮弹出答案界面
            m_Main.m_Answer.onClick.Add(()=> 
            {
                // Works like the prompt opener but uses AnswerLooked and the answer controller.
                m_AnswerCom.selectedIndex = 1;
                m_Answer.m_AnswerText.text = this.thisLevelData.gamedata[Notice].Answer;
                if (MyDataController.inst.GetUserLevelData().useroneleveldata[this.thisLevelData.Level - 1].AnswerLooked[Notice])
                {
                    m_Answer.m_AnswerCtr.selectedIndex = 1;
                }
                else
                {
                    m_Answer.m_AnswerCtr.selectedIndex = 0;
                }
                soundController.instance.PlayingSound("Click");
                adController.instance.request_banner_middle();
            });
            // Each of these helpers adds its handlers, so they are attached once for each Init
            // call.
            this.PromptAndAnswerCloseButton();
            this.LoseCloseButton();
            this.Tip();
            this.Answer();

        }
        /// <summary>
        /// 导入关卡文字的逐字显示的效果
        /// </summary>
        public void TextAni()
        {
            // A new TypingEffect is created on each call, and its Print coroutine adds one
            // character every 0.05 seconds.
            typingEffect = new TypingEffect(LevelText);
            typingEffect.Start();
            Timers.inst.StartCoroutine(typingEffect.Print(0.05f));
        }

        /// <summary>
        /// 教程官网点击关卡1图片时的内容
        /// </summary>
        public void LevelOneTeach()
        {
            // The tutorial overlay opens only for level index 0 on its first clue. The close
            // handler is added on every call, whatever the level.
            if(UI_MenuForm.levelNum == 0 && Notice == 0)
            {
                m_TeachCtr.selectedIndex = 1;
            }
            m_Teach.m_Close.onClick.Add(() => 
            {
                m_Teach.m_TeachLevelOne.selectedIndex = 1;
            });
        }

        /// <summary>
        /// 判断玩家现在是否在游戏流程中
        /// </summary>
        /// <returns></returns>
        public bool IsGaming()
        {
            //玩家不在游戏中
            if (m_WinCom.selectedIndex == 1 || m_LoseCom.selectedIndex == 1||
                m_NoticeCom.selectedIndex == 1||m_PromptCom.selectedIndex == 1||
                UI_Currency.instance.m_NoLoveCom.selectedIndex == 1)
            {
                // Returns false while any of the win, lose, notice or prompt panels, or the
                // currency no-lives panel, is open.
                return false;
            }
            //若玩家现在在游戏中
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 当玩家点击关卡图片判断玩家是否匹配正确
        /// </summary>
        public void Decision()
        {
            // Submitting on a level that is already won costs nothing. Otherwise at least 2 lives
            // are required; with only 1 life the no-lives panel opens and nothing is judged.
            if (MyDataController.inst.GetUserLevelData().useroneleveldata[UI_MenuForm.levelNum].IsWin)
            {
                LevelDecision(0);
                adController.instance.request_banner_bottom();
            }
            else 
            {
                if (MyDataController.inst.getLove() >= 2)
                {
                    // The -2 is only applied on a miss inside LevelDecision, so correct submits
                    // never cost lives.
                    LevelDecision(-2);
                    adController.instance.request_banner_bottom();
                }
                else
                {
                    UI_Currency.instance.m_NoLoveCom.selectedIndex = 1;
                    adController.instance.request_banner_middle();
                }
                
            }
           
        }

        /// <summary>
        /// 判断玩家匹配位置是否正确
        /// <param name="minusLove">与关卡是否已通关关联，已通关不减体力</param>
        /// </summary>
        public void LevelDecision(int minusLove)
        {
            //玩家匹配成功
            if (isIn == true)
            {
                // Ends the tutorial hint once the first clue of level index 0 is solved.
                if (UI_MenuForm.levelNum == 0 && Notice == 0)
                {
                    m_Main.m_teachlevelone.selectedIndex = 0;
                }
                // Notice moves on before it is saved and before ShowNotice, which reads
                // gamedata[Notice - 1] for the clue just solved. The save stops at the last clue,
                // so a level left on its final notice resumes there.
                Notice += 1;

                // If NoticeNum is 3 and the last clue is solved, Notice becomes 3 and the saved
                // value is capped at 2.
                MyDataController.inst.SetUserLevelOneData_LevelNoticeNum(UI_MenuForm.levelNum, Math.Min(Notice, thisLevelData.NoticeNum - 1));
                MyDataController.inst.SetUserLevelOneData_TemporarilyTime(UI_MenuForm.levelNum);

                ShowNotice();
                // Hiding the circle means the next clue needs a fresh tap.
                m_Main.m_Level.m_Circle.visible = false;
                // After the final clue Notice equals NoticeNum, and there is no gamedata entry at
                // that index, so the area is left where it is.
                if (Notice < thisLevelData.NoticeNum)
                {
                    SetCorrectAreaPosition(thisLevelData.gamedata[Notice]);
                }

                isIn = false;

                soundController.instance.PlayingSound("Click");
            }
            //玩家匹配失败
            else
            {
                // Lives are deducted only on levels that are not yet won. Minus2Ctr 0 shows the
                // deduction, and 1 is used for levels already won.
                if (!MyDataController.inst.GetUserLevelData().useroneleveldata[UI_MenuForm.levelNum].IsWin)
                {
                    MyDataController.inst.ChangeLove(minusLove);
                    UI_Currency.instance.SetLove();
                    m_Lose.m_Minus2Ctr.selectedIndex = 0;
                }
                else
                {
                    m_Lose.m_Minus2Ctr.selectedIndex = 1;
                }

                // Lose rewires the panel's buttons before the panel opens.
                Lose();
                m_LoseCom.selectedIndex = 1;

                soundController.instance.PlayingSound("Click");
            }
        }
        /// <summary>
        /// 更改UI为通关提示界面
        /// </summary>
        public void ShowNotice()
        {
            // Odd Notice values pick image 0 and even values pick image 1, so after the first clue
            // (Notice 1) image 0 is shown.
            if (Notice % 2 != 0)
            {
                m_Notice.m_Image.selectedIndex = 0;
            }
            else
            {
                m_Notice.m_Image.selectedIndex = 1;
            }
            m_NoticeCom.selectedIndex = 1;
            // Notice has already been incremented, so the text of the clue just solved is at
            // Notice - 1.
            m_Notice.m_LevelText.m_Text.text = thisLevelData.gamedata[Notice-1].Notice;
            //close按钮点击事件
            m_Notice.m_GoOnButtton.onClick.Set(() =>
            {
                adController.instance.remove_banner();
                soundController.instance.PlayingSound("Click");
                // This condition is true only after the last clue, and it leads into the win flow.
                if (Notice == thisLevelData.NoticeNum)
                {
                    // Progress, rewards and the best time are updated before the win panel is
                    // shown.
                    this.UnlockNextLevel();
                    m_NoticeCom.selectedIndex = 0;
                    m_WinCom.selectedIndex = 1;
                    m_Win.m_WinText.text = thisLevelData.EndText;
                    m_Win.m_EncourageOrPunishment.selectedIndex = End;
                    adController.instance.request_banner_bottom();
                    // Both reward buttons create, initialise and show a reward form, then remove
                    // this form; the encourage path also cancels the typing effect first.
                    m_Win.m_PunishmentButton.onClick.Add(() =>
                    {
                        UI_Currency.instance.visible = false;
                        UI_RewardForm rewardForm = UI_RewardForm.CreateInstance();
                        rewardForm.name = "m_UI_RewardForm";
                        rewardForm.Init();
                        rewardForm.ShowUI();
                        this.RemoveUI();
                        soundController.instance.PlayingSound("Click");
                        adController.instance.remove_banner();
                    });
                    m_Win.m_EncourageButton.onClick.Add(() =>
                    {
                        UI_Currency.instance.visible = false;
                        UI_RewardForm rewardForm = UI_RewardForm.CreateInstance();
                        rewardForm.name = "m_UI_RewardForm";
                        rewardForm.Init();
                        rewardForm.ShowUI();
                        this.CancelTE();
                        this.RemoveUI();
                        soundController.instance.PlayingSound("Click");
                        adController.instance.remove_banner();
                    });
                    m_Win.m_NextLevelButton.onClick.Add(() =>
                    {
                        this.CancelTE();
                        this.RemoveUI();
                        soundController.instance.PlayingSound("Click");
                        adController.instance.remove_banner();
                    });
                }
                else
                {
                    // Not the last clue: the next clue's text is shown and typing restarts.
                    m_NoticeCom.selectedIndex = 0;
                    this.m_Main.m_LevelText.m_Text.text = thisLevelData.gamedata[Notice].Text;
                    this.TextAni();
                    adController.instance.remove_banner();
                }            
            });

        }
        /// <summary>
        /// 玩家游戏失败的界面初始化,四个选项，查看答案、获得提示
        /// 点击答案地界面关卡加载为通关的部分
        /// </summary>
        public void Lose()
        {
            // Fires an event whose name is a fixed prefix followed by the level index. Set
            // replaces the button handlers left from earlier misses.
            umengController.instance.UmengEvent("sbrs" + UI_MenuForm.levelNum);
            // Shows the answer for the current Notice, which is the clue just missed. It does not
            // touch m_AnswerCtr, so the locked or unlocked state is whatever was last set.
            m_Lose.m_AnswerButton.onClick.Set(()=> 
            {
                m_LoseCom.selectedIndex = 0;
                m_AnswerCom.selectedIndex = 1;
                m_Answer.m_AnswerText.text = thisLevelData.gamedata[Notice].Answer;
                adController.instance.request_banner_middle();
            });
            // Help closes the lose panel and opens the currency panel's lives-plus controller.
            m_Lose.m_HelpButton.onClick.Set(()=> 
            {
                m_LoseCom.selectedIndex = 0;
                UI_Currency.instance.m_LovePlusCom.selectedIndex = 1;
                adController.instance.request_banner_middle();
            });
        }
        /// <summary>
        /// 解锁下一关
        /// </summary>
        public void UnlockNextLevel()
        {
            // Walks forward from the current level over a fixed count of 20. Each unlocked,
            // already-won level is skipped; the first unlocked, unfinished level becomes the
            // current level; a locked level is unlocked and becomes the current level. For
            // example, with current level 3, level 4 won and level 5 locked, level 5 is unlocked
            // and set as current.
            for (int i = UI_MenuForm.levelNum; i < 20; i++)
            {
                if (i + 1 < 20)
                {
                    //如果下一关已经开启
                    if (!MyDataController.inst.GetUserLevelData().useroneleveldata[i + 1].LevelLock)
                    {
                        MyDataController.inst.SetNowLevel(i);
                        //如果下一关未完成
                        if (!MyDataController.inst.GetUserLevelData().useroneleveldata[i + 1].IsWin)
                        {
                            MyDataController.inst.SetNowLevel(i + 1);
                            break;
                        }
                        else
                            continue;
                    }
                    //如果下一关未开启
                    else
                    {
                        MyDataController.inst.SetUserLevelOneData_Lock(i + 1, false);
                        UI_MenuForm.inst.LevelSelect();
                        MyDataController.inst.SetNowLevel(i + 1);
                        break;
                    }
                }
                else
                {
                    // This branch is reached only with i at 19, which sets the current level to
                    // 20.
                    if (i == 19)
                    {
                        MyDataController.inst.SetNowLevel(20);
                    }
                    break;
                }
            }

            //第一次通关设置体力值、胜利者、失败者图；记录通关时间
            if (!MyDataController.inst.GetUserLevelData().useroneleveldata[UI_MenuForm.levelNum].IsWin)
            {
                MyDataController.inst.ChangeLevelTotalPass(1);
                UI_Currency.instance.SetLevelTotalPass();
                MyDataController.inst.ChangeLove(1);
                UI_Currency.instance.SetLove();

                //解开本关卡所有已显示答案以及提示
                for (int i = 0; i < 6; i++)
                {
                    MyDataController.inst.SetUserLevelOneData_LookedAnswer(UI_MenuForm.levelNum, i);
                    MyDataController.inst.SetUserLevelOneData_LookedTip(UI_MenuForm.levelNum, i);
                }
                umengController.instance.UmengEvent("tgrs" + UI_MenuForm.levelNum);
            }

            // Set after the first-clear check, so replays never reward twice.
            MyDataController.inst.SetUserLevelOneData_IsWin(UI_MenuForm.levelNum, true);

            //如果该关卡玩家该数据中的时间已经改变
            if (MyDataController.inst.GetUserLevelData().useroneleveldata[UI_MenuForm.levelNum].WinSecond != 0 || MyDataController.inst.GetUserLevelData().useroneleveldata[UI_MenuForm.levelNum].WinMinute != 0)
            {
                int seconds = (int)(DateTime.Now - new DateTime(2019, 1, 1, 8, 0, 0)).TotalSeconds - MyDataController.inst.GetUserLevelData().useroneleveldata[UI_MenuForm.levelNum].EnterGameTime;
                seconds += MyDataController.inst.GetUserLevelData().useroneleveldata[UI_MenuForm.levelNum].NoCompleteGameTime;
                int minutes = seconds / 60;
                int second = seconds % 60;
                int winMinute = MyDataController.inst.GetUserLevelData().useroneleveldata[UI_MenuForm.levelNum].WinMinute;
                int winSecond = MyDataController.inst.GetUserLevelData().useroneleveldata[UI_MenuForm.levelNum].WinSecond;
                //计算得到用时加上未通关已使用的游戏时间
                if (minutes < winMinute || (minutes == winMinute && second < winSecond))
                {
                    MyDataController.inst.SetUserLevelOneData_WinTime(UI_MenuForm.levelNum, minutes, second);
                    MyDataController.inst.SetUserLevelOneData_NewRecord(UI_MenuForm.levelNum);
                }
                
            }
            else
            {
                MyDataController.inst.SetUserLevelOneData_WinTime(UI_MenuForm.levelNum);
            }
            // Accumulated time, saved clue and temporary time are reset so that a replay starts
            // from clue 0.
            MyDataController.inst.SetUserLevelOneData_NoCompleteGameTime(UI_MenuForm.levelNum, 0);
            MyDataController.inst.SetUserLevelOneData_LevelNoticeNum(UI_MenuForm.levelNum, 0);
            MyDataController.inst.SetUserLevelOneData_TemporarilyTime_Reset(UI_MenuForm.levelNum);
            // Refreshes the menu so it reflects the new lock and win state.
            UI_MenuForm.inst.LevelSelect();
            
        }

        /// <summary>
        /// 开关逐字显示
        /// </summary>
        public void CancelTE()
        {
            // typingEffect is created by TextAni, so this requires Init to have run first.
            this.typingEffect.Cancel();
        }

        #region 提示与答案界面
        /// <summary>
        /// 提示与答案关闭按钮操作方式
        /// </summary>
        public void PromptAndAnswerCloseButton()
        {
            // Closing either panel sets its controller back to 0 and removes the banner.
            m_Prompt.m_CloseButton.onClick.Add(() => 
            {
                m_PromptCom.selectedIndex = 0;
                soundController.instance.PlayingSound("Click");
                adController.instance.remove_banner();
            });
            m_Answer.m_CloseButton.onClick.Add(() => 
            {
                m_AnswerCom.selectedIndex = 0;
                soundController.instance.PlayingSound("Click");
                adController.instance.remove_banner();
            });
        }
        #endregion

        #region 失败界面
        /// <summary>
        /// 失败界面关闭按钮操作方式
        /// </summary>
        public void LoseCloseButton()
        {
            m_Lose.m_CloseButton.onClick.Add(() => 
            {
                m_LoseCom.selectedIndex = 0;
                soundController.instance.PlayingSound("Click");
                adController.instance.remove_banner();
            });
        }
        #endregion

        #region 提示界面
        /// <summary>
        /// 提示界面使用爱心或者钻石来解锁本关提示
        /// </summary>
        public void Tip()
        {
            // getLove() > 1 means at least 2 lives, which is exactly the 2 that are spent. With
            // fewer lives the currency panel plays an animation and the tip stays locked.
            m_Prompt.m_UseLoveButton.onClick.Add(() => 
            {
                if(MyDataController.inst.getLove() > 1)
                {
                    MyDataController.inst.ChangeLove(-2);
                    UI_Currency.instance.SetLove();
                    m_Prompt.m_TipCtr.selectedIndex = 1;
                    // The tip is saved under the same Level - 1 and Notice indices that the prompt
                    // opener checks, so the tip stays unlocked when reopened.
                    MyDataController.inst.SetUserLevelOneData_LookedTip(thisLevelData.Level - 1, this.Notice);
                    umengController.instance.UmengEvent("aixitishi");
                }
                else
                {
                    UI_Currency.instance.AniCommon(8);
                }
                soundController.instance.PlayingSound("Click");
            });
            // The diamond path costs 1 diamond and requires at least one.
            m_Prompt.m_UseDiamondButton1.onClick.Add(() => 
            {
                if(MyDataController.inst.getDiamond() > 0)
                {
                    MyDataController.inst.ChangeDiamond(-1);
                    UI_Currency.instance.SetDiamond();
                    m_Prompt.m_TipCtr.selectedIndex = 1;
                    MyDataController.inst.SetUserLevelOneData_LookedTip(thisLevelData.Level - 1, this.Notice);
                    umengController.instance.UmengEvent("zshitishi");
                }
                else
                {
                    UI_Currency.instance.AniCommon(7);
                }
                soundController.instance.PlayingSound("Click");
            });
        }
        #endregion

        #region 答案界面
        /// <summary>
        /// 答案界面按钮
        /// </summary>
        public void Answer()
        {
            // request_quanping receives adAnswer as its callback, and the answer is unlocked only
            // inside that callback.
            m_Answer.m_WatchADButton.onClick.Add(() => 
            {
                adController.instance.request_quanping(adAnswer);
            });
            // Same pattern as the tip's diamond button, but it unlocks and saves the answer.
            m_Answer.m_UseDiamondButton2.onClick.Add(() => 
            {
                if(MyDataController.inst.getDiamond() > 0)
                {
                    MyDataController.inst.ChangeDiamond(-1);
                    UI_Currency.instance.SetDiamond();
                    m_Answer.m_AnswerCtr.selectedIndex = 1;
                    MyDataController.inst.SetUserLevelOneData_LookedAnswer(thisLevelData.Level - 1, this.Notice);
                    umengController.instance.UmengEvent("zshidedaan");
                }
                else
                {
                    UI_Currency.instance.AniCommon(7);
                }
                soundController.instance.PlayingSound("Click");
            });
        }

        /// <summary>
        /// Grants the current clue's answer at no cost and saves it as viewed.
        /// </summary>
        public void adAnswer()
        {
            m_Answer.m_AnswerCtr.selectedIndex = 1;
            MyDataController.inst.SetUserLevelOneData_LookedAnswer(thisLevelData.Level - 1, Notice);
            soundController.instance.PlayingSound("Click");
            umengController.instance.UmengEvent("shipdedaan");
        }
        #endregion

        /// <summary>
        /// The package builds the object and calls ConstructFromXML; Init must still be called
        /// before use.
        /// </summary>
        public static UI_MainForm CreateInstance()
        {
            return (UI_MainForm)UIPackage.CreateObject("NewLevelMain", "MainForm");
        }

        /// <summary>
        /// Controllers and children are bound by position, so this order must match the package
        /// layout. A cast throws if a child at an index has a different type.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_NoticeCom = GetControllerAt(0);
            m_AnswerCom = GetControllerAt(1);
            m_PromptCom = GetControllerAt(2);
            m_LoseCom = GetControllerAt(3);
            m_WinCom = GetControllerAt(4);
            m_TeachCtr = GetControllerAt(5);
            m_Main = (UI_Main)GetChildAt(0);
            m_Notice = (UI_Notice)GetChildAt(1);
            m_Lose = (UI_Lose)GetChildAt(2);
            m_Answer = (UI_Answer)GetChildAt(3);
            m_Prompt = (UI_Tip)GetChildAt(4);
            m_Win = (UI_Win)GetChildAt(5);
            m_Teach = (UI_Teach)GetChildAt(6);
        }
    }
}
