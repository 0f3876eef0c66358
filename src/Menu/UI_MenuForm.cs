/*
 * Runs the game's menu screen: it binds the main, setting, achievement, level-select and shop
 * panels from the Menu package, switches between them through one controller, and wires their
 * buttons. Init must run after construction. It records the static instance, builds four
 * level-select pages, swaps 20 placeholders for level buttons, and then attaches the handlers.
 * Level state is read from and written to MyDataController. The selected level button and the
 * current page index live in fields that several handlers share, and EnterGame hands the chosen
 * level to the game form through the static levelNum.
 */
namespace Menu
{
	using System.Collections.Generic;
	using UnityEngine;
	using FairyGUI;

	public class UI_MenuForm : GComponent
	{
		/// <summary>
		/// The back and close buttons all return this controller to index 0; start, setting,
		/// achievement and shop set it to 3, 1, 2 and 4.
		/// </summary>
		public Controller m_MenuCtrl;
		public UI_Main m_Main;
		public GGraph m_Mask;
		public UI_Setting m_Setting;
		public UI_Achievement m_Achievement;
		public UI_LevelSelect m_LevelSelect;
		public UI_Shop m_Shop;
		public Transition m_SettingOpenTrans;
		public Transition m_AchievementOpenTrans;
		public Transition m_AchievementCloseTrans;
		public Transition m_LevelSelectOpenTrans;
		public Transition m_ShopOpenTrans;
		public const string URL = "ui://jt62ppscno2rg";

		/// <summary>
		/// Loaded when the field is initialised; only its dataArray length is used here, as the
		/// starting capacity of btnLevels.
		/// </summary>
		private Assets.Scritps.LevelDataManager levelData = Resources.Load<Assets.Scritps.LevelDataManager>("DataAssets/LevelData");

		public bool BtnBGMSwitch = true;
		public bool BtnSoundSwitch = true;

		/// <summary>
		/// Index of the achievement page in view, kept in step by the arrow clicks and by the
		/// scroll-end handler.
		/// </summary>
		public int AchievementFirstInView;

		/// <summary>
		/// Null until Init runs; the splash form reads it to call EverydayReward.
		/// </summary>
		public static UI_MenuForm inst = null;

		/// <summary>
		/// Built once, on the first LevelSelect call, in page order and then child order; a
		/// button's position in the list is its level index.
		/// </summary>
		List<GButton> btnLevels = null;

		/// <summary>
		/// The level button clicked once; a second click on the same button enters the game.
		/// EnterGame and the back button reset it to null.
		/// </summary>
		GButton currentSelectBtn;
		int currentSelectBtnNum;

		public static int levelNum;

		/// <summary>
		/// Index of the level-select page in view, 0 to 3.
		/// </summary>
		int FirstInView;

		/// <summary>
		/// LevelSelect runs many times, and onClick.Add would stack another handler on each run, so
		/// the advance-button handlers are added only while this is false; the level-button handler
		/// uses Set, which replaces the previous one.
		/// </summary>
		public bool isCreateAdvanceButton = false;
		/// <summary>
		/// Level index that adInadvance unlocks once the full-screen ad's callback runs.
		/// </summary>
		public int InadvanceNum;


		public static UI_MenuForm CreateInstance()
		{
			return (UI_MenuForm)UIPackage.CreateObject("Menu", "MenuForm");
		}

		/// <summary>
		/// Children and transitions are bound by index, so the casts only hold while the package
		/// layout keeps this order.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_MenuCtrl = GetControllerAt(0);
			m_Main = (UI_Main)GetChildAt(0);
			m_Mask = (GGraph)GetChildAt(1);
			m_Setting = (UI_Setting)GetChildAt(2);
			m_Achievement = (UI_Achievement)GetChildAt(3);
			m_LevelSelect = (UI_LevelSelect)GetChildAt(4);
			m_Shop = (UI_Shop)GetChildAt(5);
			m_SettingOpenTrans = GetTransitionAt(0);
			m_AchievementOpenTrans = GetTransitionAt(1);
			m_AchievementCloseTrans = GetTransitionAt(2);
			m_LevelSelectOpenTrans = GetTransitionAt(3);
			m_ShopOpenTrans = GetTransitionAt(4);
		}

		public void AchievementInit()
		{
			m_Achievement.m_AchievementCount.text = MyDataController.inst.getLevelTotalPass().ToString();
			AchievementPageNum();
			m_Achievement.m_PageLeft.onClick.Add(() =>
			{
				if (AchievementFirstInView > 0)
				{
					AchievementFirstInView--;
					m_Achievement.m_AList.scrollPane.SetCurrentPageX(AchievementFirstInView, true);
				}
				soundController.instance.PlayingSound("Click");
			});
			m_Achievement.m_PageRight.onClick.Add(() =>
			{
				// contentWidth / 471 gives the page count, so the right arrow stops at the last
				// index; a width of 1413 gives 3 pages and a last index of 2.
				if (AchievementFirstInView < m_Achievement.m_AList.scrollPane.contentWidth / 471 - 1)
				{
					AchievementFirstInView++;
					m_Achievement.m_AList.scrollPane.SetCurrentPageX(AchievementFirstInView, true);
				}
				soundController.instance.PlayingSound("Click");
			});
			// The left arrow starts hidden because the list starts on page 0.
			m_Achievement.m_PageLeft.visible = false;
			AchievementPicInit();
		}

		/// <summary>
		/// Walks 3 pages of 8 slots, numbered 1 to 24. Slots 1 to 20 load their level picture;
		/// slots 21 to 24 (for example page i=2, slot j=5, which gives 21) have their K and Lock
		/// children hidden.
		/// </summary>
		public void AchievementPicInit()
		{
			GList list = m_Achievement.m_AList;
			int levelNum = 0;
			for (int i = 0; i < 3; i++)
			{
				GComponent component = list.GetChildAt(i).asCom;
				for (int j = 1; j < 9; j++)
				{
					levelNum++;
					if (levelNum <= 20)
					{
						GLoader aL = component.GetChild("A" + j).asLoader;
						
						aL.url = "ui://Chapter01/level" + levelNum;
					}
					else
					{
						component.GetChild("K" + j).visible = false;
						component.GetChild("Lock" + j).visible = false;
					}
						
				}
			}
		}

		/// <summary>
		/// Uses the same 1-to-24 numbering. A slot's lock shows unless level levelNum-1 is won. It
		/// runs each time the achievement panel opens, so the locks follow the current progress.
		/// </summary>
		public void AchievementRefresh()
		{
			GList list = m_Achievement.m_AList;
			int levelNum = 0;
			for (int i = 0; i < 3; i++)
			{
				GComponent component = list.GetChildAt(i).asCom;
				for (int j = 1; j < 9; j++)
				{
					levelNum++;
					if (levelNum <= 20)
					{
						GGroup lockGroup = component.GetChild("Lock" + j).asGroup;
						if (MyDataController.inst.GetUserLevelData().useroneleveldata[levelNum - 1].IsWin)
						{
							lockGroup.visible = false;
						}
						else
						{
							lockGroup.visible = true;
						}

					}
				}
			}
		}

		void AchievementPageNum()
		{
			// Swipes change the page without the arrows, so the index is read back once scrolling
			// ends.
			m_Achievement.m_AList.scrollPane.onScrollEnd.Add(() =>
			{
				AchievementFirstInView = m_Achievement.m_AList.GetFirstChildInView();
				AchievementLeftRightButtonVis();
			});
		}

		/// <summary>
		/// When there is only one page, index 0 matches the first branch, so the right arrow stays
		/// visible.
		/// </summary>
		void AchievementLeftRightButtonVis()
		{
			if (AchievementFirstInView == 0)
			{
				m_Achievement.m_PageLeft.visible = false;
				m_Achievement.m_PageRight.visible = true;
			}
			else if (AchievementFirstInView == m_Achievement.m_AList.scrollPane.contentWidth / 471 - 1)
			{
				m_Achievement.m_PageRight.visible = false;
				m_Achievement.m_PageLeft.visible = true;
			}
			else
			{
				m_Achievement.m_PageRight.visible = true;
				m_Achievement.m_PageLeft.visible = true;
			}
		}

		/// <summary>
		/// The order matters: the pages must exist before ReplaceLevelSelect fills them, and that
		/// must happen before LevelSelect collects the buttons through GetBtnLevels.
		/// </summary>
		public void Init()
		{
			inst = this;
			InitButton();
			CreateListGComponent();
			ReplaceLevelSelect();
			LevelSelect();
			MusicController();
			PageNum();
			PageTurning();
			LeftRightButtonVis();
			ShopInit();
			AchievementInit();
		}

		public void CreateListGComponent()
		{
			// Pages 0 and 2 use LevelSelectPage1 and pages 1 and 3 use LevelSelectPage2.
			for (int i = 0; i < 4; i++)
			{
				if ((i + 1) % 2 != 0)
				{
					GComponent levelSelectPage = UIPackage.CreateObject("Menu", "LevelSelectPage1").asCom;
					m_LevelSelect.m_LevelSelectPageList.AddChild(levelSelectPage);
				}
				else
				{
					GComponent levelSelectPage = UIPackage.CreateObject("Menu", "LevelSelectPage2").asCom;
					m_LevelSelect.m_LevelSelectPageList.AddChild(levelSelectPage);
				}
			}
		}

		public void InitButton()
		{
			m_Main.m_BtnStartGame.onClick.Add(() =>
			{
				soundController.instance.PlayingSound("Click");
				m_MenuCtrl.selectedIndex = 3;
				NewLevelMain.UI_Currency.instance.visible = true;

				JumpToNewLevel();
                ETModel.umengController.instance.UmengEvent("kaisanniu");


            });

			m_Main.m_BtnSetting.onClick.Add(() =>
			{
				// Only the off state is pushed into the toggles: a flag that is false marks its
				// button selected, and a flag that is true leaves the button as it is.
				if (!BtnBGMSwitch)
				{
					m_Setting.m_BtnBGMSwitch.selected = true;
				}
				if (!BtnSoundSwitch)
				{
					m_Setting.m_BtnSoundSwitch.selected = true;
				}
				soundController.instance.PlayingSound("Click");
				m_MenuCtrl.selectedIndex = 1;
			});

			m_Main.m_BtnAchievement.onClick.Add(() =>
			{
				soundController.instance.PlayingSound("Click");
				m_MenuCtrl.selectedIndex = 2;
				AchievementRefresh();
			});

			m_Main.m_BtnCollection.onClick.Add(() =>
			{
				soundController.instance.PlayingSound("Click");
				m_MenuCtrl.selectedIndex = 0;
			});

			m_LevelSelect.m_BtnBack.onClick.Add(() =>
			{
				m_MenuCtrl.selectedIndex = 0;
				m_LevelSelect.m_NewRecord.visible = false;
				m_LevelSelect.m_UsedTime.visible = false;
				soundController.instance.PlayingSound("Click");
				// When a level was selected, LevelSelect reruns to restore the status indexes that
				// the selection changed.
				if (currentSelectBtn != null)
				{
					currentSelectBtn.selected = false;
					currentSelectBtn = null;
					LevelSelect();
				}
				NewLevelMain.UI_Currency.instance.visible = false;

                adController.instance.request_insert();
            });

			m_Setting.m_BtnClose.onClick.Add(() =>
			{
				m_MenuCtrl.selectedIndex = 0;
				soundController.instance.PlayingSound("Click");
			});

			m_Achievement.m_BtnBack.onClick.Add(() =>
			{
				m_MenuCtrl.selectedIndex = 0;
				soundController.instance.PlayingSound("Click");
			});

			m_Main.m_BtnShop.onClick.Add(() =>
			{
				m_MenuCtrl.selectedIndex = 4;
				soundController.instance.PlayingSound("Click");
			});

			m_Shop.m_BtnClose.onClick.Add(() =>
			{
				m_MenuCtrl.selectedIndex = 0;
				soundController.instance.PlayingSound("Click");
			});
		}

		/// <summary>
		/// The first-login flag at 0 plays the reward animation once and is set to 1. A stored
		/// previous day that is not today grants 2 love and 2 diamonds. Today is stored at the end,
		/// so a second call on the same day grants nothing.
		/// </summary>
		public void EverydayReward()
		{
			if (MyDataController.inst.GetIsFirstLogIn() == 0)
			{
				m_Main.m_EverydayRewardCom.selectedIndex = 1;
				m_Main.m_EverydyRewardAni.Play(() =>
				{
					m_Main.m_EverydayRewardCom.selectedIndex = 0;
				});
				MyDataController.inst.SetIsFirstLogIn(1);
			}
			if (PlayerPrefs.HasKey("LastDayInGame") && MyDataController.inst.GetLastDayInGame() != System.DateTime.Today)
			{
                ETModel.Log.Info("LastDayInGame");
				MyDataController.inst.ChangeLove(2);
				MyDataController.inst.ChangeDiamond(2);
				NewLevelMain.UI_Currency.instance.SetLove();
				NewLevelMain.UI_Currency.instance.SetDiamond();
				m_Main.m_EverydayRewardCom.selectedIndex = 1;
				m_Main.m_EverydyRewardAni.Play(() =>
				{
					m_Main.m_EverydayRewardCom.selectedIndex = 0;
				});
			}
			MyDataController.inst.SetLastDayInGame(System.DateTime.Today);
		}

		public void ShopInit()
		{
			m_Shop.m_ADRemoveButton.onClick.Add(()=>
			{
                adController.instance.IOS_BuyRemoveAD();
				soundController.instance.PlayingSound("Click");
			});
		}
		
		/// <summary>
		/// Status index: 0 locked, 1 unlocked, 2 current level, 3 won. Later checks override
		/// earlier ones, so a won current level shows 3. A first click selects a button; a second
		/// click enters the game. Entry is free if the level is won or was entered before.
		/// Otherwise it costs 1 love and marks the level entered, and with no love left the no-love
		/// panel opens.
		/// </summary>
		public void LevelSelect()
		{
			JumpToNewLevel();
			if (btnLevels == null)
			{
				btnLevels = new List<GButton>(levelData.dataArray.Length);

				GetBtnLevels();
			}

			for (int i = 0; i < btnLevels.Count; i++)
			{
				GButton btnLevel = btnLevels[i];
				if (btnLevel == null)
					return;

				// A copy per iteration, so each closure keeps its own level index and not the
				// loop's final value.
				int thislevelNum = i;

				if (!isCreateAdvanceButton)
				{
					btnLevel.GetChild("AdvanceButton").onClick.Add(() =>
					 {
                         InadvanceNum = thislevelNum;
                         adController.instance.request_quanping(adInadvance);
                         ETModel.umengController.instance.UmengEvent("tqkq" + thislevelNum);
                     });
				}

				// useroneleveldata is indexed by button order, which relies on GetBtnLevels
				// yielding levels in order.
				if (MyDataController.inst.GetUserLevelData().useroneleveldata[i].LevelLock)
				{
					btnLevel.GetChild("Lock").visible = true;
					btnLevel.GetController("StatusCom").selectedIndex = 0;
				}
				else
				{
					btnLevel.GetChild("Lock").visible = false;
					btnLevel.GetController("StatusCom").selectedIndex = 1;
					if (MyDataController.inst.GetNowLevel() == i)
					{
						btnLevel.GetController("StatusCom").selectedIndex = 2;
					}
					if (MyDataController.inst.GetUserLevelData().useroneleveldata[thislevelNum].IsWin)
					{
						btnLevel.GetController("StatusCom").selectedIndex = 3;
					}
					btnLevel.onClick.Set(() =>
					{
						if (currentSelectBtn == btnLevel)
						{
							if (MyDataController.inst.GetUserLevelData().useroneleveldata[thislevelNum].IsWin)
							{
								EnterGame(thislevelNum);
								ETModel.umengController.instance.UmengEvent("jrrs" + thislevelNum);
							}
							else if (MyDataController.inst.GetUserLevelData().useroneleveldata[thislevelNum].IsEnterGame)
							{
								EnterGame(thislevelNum);
								ETModel.umengController.instance.UmengEvent("jrrs" + thislevelNum);
							}
							else if (MyDataController.inst.getLove() > 0)
							{
								EnterGame(thislevelNum);
								MyDataController.inst.ChangeLove(-1);
								NewLevelMain.UI_Currency.instance.SetLove();
								NewLevelMain.UI_Currency.instance.Minus1Ani();
								MyDataController.inst.SetUserLevelOneData_IsEnterGame(thislevelNum, true);
								ETModel.umengController.instance.UmengEvent("jrrs" + thislevelNum);
								ETModel.umengController.instance.UmengEvent("gkdqrs" + thislevelNum);
							}
							else
							{
								NewLevelMain.UI_Currency.instance.m_NoLoveCom.selectedIndex = 1;
							}

							soundController.instance.PlayingSound("Click");
						}
						else
						{
							// Selecting a different button deselects the previous one and gives it
							// back status 2 if it is the current level. A won level shows its time
							// and status 3.
							btnLevel.GetController("StatusCom").selectedIndex = 1;
							if (currentSelectBtn != null)
							{
								currentSelectBtn.selected = false;
								if (currentSelectBtnNum == MyDataController.inst.GetNowLevel())
								{
									currentSelectBtn.GetController("StatusCom").selectedIndex = 2;
								}
							}
							btnLevel.selected = true;
							currentSelectBtn = btnLevel;
							currentSelectBtnNum = thislevelNum;
							if (MyDataController.inst.GetUserLevelData().useroneleveldata[thislevelNum].IsWin)
							{
								SetWinTimeText(thislevelNum);
								m_LevelSelect.m_UsedTime.visible = true;
								btnLevel.GetController("StatusCom").selectedIndex = 3;
							}
							else
							{
								m_LevelSelect.m_UsedTime.visible = false;
								m_LevelSelect.m_NewRecord.visible = false;
							}
							soundController.instance.PlayingSound("Click");
						}
					});
				}
			}

			isCreateAdvanceButton = true;
		}

		/// <summary>
		/// Minutes appear only when WinMinute &gt; 0: 1 min 5 s reads as minutes then seconds, and
		/// 45 s reads as seconds only.
		/// </summary>
		public void SetWinTimeText(int level)
		{
			if (MyDataController.inst.GetUserLevelData().useroneleveldata[level].WinMinute > 0)
			{
                m_LevelSelect.m_UsedTime.text = "用时：" + MyDataController.inst.GetUserLevelData().useroneleveldata[level].WinMinute.ToString() + "分" + MyDataController.inst.GetUserLevelData().useroneleveldata[level].WinSecond.ToString() + "秒";
			}
			else
			{
                m_LevelSelect.m_UsedTime.text = "用时：" + MyDataController.inst.GetUserLevelData().useroneleveldata[level].WinSecond.ToString() + "秒";
            }
			if (MyDataController.inst.GetUserLevelData().useroneleveldata[level].NewRecord)
			{
				m_LevelSelect.m_NewRecord.visible = true;
			}
			else
			{
				m_LevelSelect.m_NewRecord.visible = false;
			}
		}

		/// <summary>
		/// changeStateOnClick is turned off so that only the click handler sets selected; only
		/// children that are buttons are collected.
		/// </summary>
		void GetBtnLevels()
		{
			foreach (GObject item in m_LevelSelect.m_LevelSelectPageList.GetChildren())
			{
				GComponent page = (GComponent)item;

				foreach (GObject child in page.GetChildren())
				{
					GButton btn = child.asButton;
					if (btn != null)
					{
						btn.changeStateOnClick = false;
                        btnLevels.Add(btn);
                    }
						
				}
			}
		}

		/// <summary>
		/// bn is i mod 10, pn is 2 × (i / 10), and bn ≥ 6 moves to the next page. So levels 0–5 go
		/// to page 0, 6–9 to page 1, 10–15 to page 2 and 16–19 to page 3. Each new button takes the
		/// placeholder "n"+bn's position, and the placeholder is then disposed.
		/// </summary>
		void ReplaceLevelSelect()
		{
			for (int i = 0; i < 20; i++)
			{
				int bn = i;
				int pn = 0;
				while (bn >= 10)
				{
					bn = bn - 10;
					pn = pn + 2;
				}
				if (bn >= 6)
				{
					pn++;
				}
				GComponent page = m_LevelSelect.m_LevelSelectPageList.GetChildAt(pn).asCom;
				GObject gObject = page.GetChild("n" + bn);
				GButton btnL = UIPackage.CreateObject("Menu", "BtnLevel" + (i + 1)).asButton;
				page.AddChild(btnL);
				btnL.SetPosition(gObject.x, gObject.y, gObject.z);
				gObject.Dispose();
			}
		}

		void PageNum()
		{
			m_LevelSelect.m_LevelSelectPageList.scrollPane.onScrollEnd.Add(() =>
			{
				FirstInView = m_LevelSelect.m_LevelSelectPageList.GetFirstChildInView();
				ChangePageNumText(FirstInView);
				LeftRightButtonVis();
			});
		}

		void PageTurning()
		{
			m_LevelSelect.m_PageLeft.onClick.Add(()=>
			{
				if (FirstInView > 0)
				{
					FirstInView--;
					m_LevelSelect.m_LevelSelectPageList.scrollPane.SetCurrentPageX(FirstInView, true);
					ChangePageNumText(FirstInView);
				}
				soundController.instance.PlayingSound("Click");
			});

			m_LevelSelect.m_PageRight.onClick.Add(()=>
			{
				// 662 is used as the page width here; a content width of 2648 gives 4 pages, so
				// the arrow stops at index 3.
				if (FirstInView < m_LevelSelect.m_LevelSelectPageList.scrollPane.contentWidth / 662 - 1)
				{
					FirstInView++;
					m_LevelSelect.m_LevelSelectPageList.scrollPane.SetCurrentPageX(FirstInView, true);
					ChangePageNumText(FirstInView);
				}
				soundController.instance.PlayingSound("Click");
			});
		}

		void ChangePageNumText(int num)
		{
            // The label is 1-based, so page index 0 shows "1".
            m_LevelSelect.m_PageNum.text = (num + 1).ToString();
		}

		void LeftRightButtonVis()
		{
			if (FirstInView == 0)
			{
				m_LevelSelect.m_PageLeft.visible = false;
				m_LevelSelect.m_PageRight.visible = true;
			}
			else if (FirstInView == m_LevelSelect.m_LevelSelectPageList.scrollPane.contentWidth / 662 - 1)
			{
				m_LevelSelect.m_PageRight.visible = false;
				m_LevelSelect.m_PageLeft.visible = true;
			}
			else
			{
				m_LevelSelect.m_PageRight.visible = true;
				m_LevelSelect.m_PageLeft.visible = true;
			}
		}

        /// <summary>
        /// currentSelectBtn must be non-null here; the only caller is the level click handler,
        /// where it equals the clicked button. A non-zero LevelNoticeNum carries TemporarilyTime
        /// into NoCompleteGameTime before the reset.
        /// </summary>
        void EnterGame(int level)
        {
			if (MyDataController.inst.GetUserLevelData().useroneleveldata[level].LevelNoticeNum != 0)
			{
				MyDataController.inst.SetUserLevelOneData_NoCompleteGameTime_Change(level, MyDataController.inst.GetUserLevelData().useroneleveldata[level].TemporarilyTime);
			}
			MyDataController.inst.SetUserLevelOneData_TemporarilyTime_Reset(level);
			if (currentSelectBtnNum == MyDataController.inst.GetNowLevel())
			{
				currentSelectBtn.GetController("StatusCom").selectedIndex = 2;
			}
			// Set before the game form is created, so the chosen level is in place when
			// mainForm.Init runs.
			levelNum = level;
			//调用外部 打开MainForm 
			currentSelectBtn.selected = false;
			currentSelectBtn = null;
			var mainForm = NewLevelMain.UI_MainForm.CreateInstance();
			mainForm.name = "m_UI_MainForm";
			mainForm.Init();
			mainForm.ShowUI();
			m_LevelSelect.m_UsedTime.visible = false;
			m_LevelSelect.m_NewRecord.visible = false;
			MyDataController.inst.SetUserLevelOneData_EnterGameTime(level);
		}

		public void JumpToNewLevel()
		{
            ETModel.Log.Info(MyDataController.inst.GetNowLevel().ToString());
			// Maps the current level to the page layout built by ReplaceLevelSelect; level 12, for
			// example, goes to page 2, which shows "3". A level of 20 or more leaves the page
			// unchanged.
			if (MyDataController.inst.GetNowLevel() < 6)
			{
				FirstInView = 0;
				m_LevelSelect.m_LevelSelectPageList.scrollPane.SetCurrentPageX(FirstInView, true);
				ChangePageNumText(FirstInView);
			}
			else if (MyDataController.inst.GetNowLevel() < 10)
			{
				FirstInView = 1;
				m_LevelSelect.m_LevelSelectPageList.scrollPane.SetCurrentPageX(FirstInView, true);
				ChangePageNumText(FirstInView);
			}
			else if (MyDataController.inst.GetNowLevel() < 16)
			{
				FirstInView = 2;
				m_LevelSelect.m_LevelSelectPageList.scrollPane.SetCurrentPageX(FirstInView, true);
				ChangePageNumText(FirstInView);
			}
			else if (MyDataController.inst.GetNowLevel() < 20)
			{
				FirstInView = 3;
				m_LevelSelect.m_LevelSelectPageList.scrollPane.SetCurrentPageX(FirstInView, true);
				ChangePageNumText(FirstInView);
			}
		}

		/// <summary>
		/// Ad callback: it unlocks and selects InadvanceNum, then reruns LevelSelect to refresh the
		/// statuses. isCreateAdvanceButton is already true by then, so no handlers are added twice.
		/// </summary>
		public void adInadvance()
		{
			MyDataController.inst.SetUserLevelOneData_Lock(InadvanceNum, false);
			MyDataController.inst.SetNowLevel(InadvanceNum);
			LevelSelect();
			ETModel.umengController.instance.UmengEvent("tiqiankaiqianniu");
		}

		public void MusicController()
		{
			// BtnBGMSwitch and BtnSoundSwitch mirror the sound controller's state and are what the
			// setting button reads.
			m_Setting.m_BtnBGMSwitch.onClick.Add(()=>
			{
				if (BtnBGMSwitch)
				{
					BtnBGMSwitch = false;
					soundController.instance.StopBGM();
				}
				else
				{
					BtnBGMSwitch = true;
					soundController.instance.PlayBGM();
				}
			});

			m_Setting.m_BtnSoundSwitch.onClick.Add(() =>
			{
				if (BtnSoundSwitch)
				{
					BtnSoundSwitch = false;
					soundController.instance.soundIsOn = false;
				}
				else
				{
					BtnSoundSwitch = true;
					soundController.instance.soundIsOn = true;
				}
			});
		}
	}
}
