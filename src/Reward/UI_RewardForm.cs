/*
 * Runs a timed tapping round. Init fills progress to 100 and starts CountDown, and each tap on the
 * reward or punishment pane takes 5 off, so twenty taps reach zero. CountDown advances two
 * countdown displays one second per step. If the round is still unwon after about nine seconds, it
 * shows the lose panel with retry and give-up buttons. IsComplete shows the win panel once
 * progress reaches zero before then, and the win buttons grant love through MyDataController.
 */
using System.Threading.Tasks;
using NewLevelMain;
using FairyGUI;
using FairyGUI.Utils;

namespace Reward
{
    public class UI_RewardForm : GComponent
    {
        /// <summary>
        /// Remaining progress. Init sets it to 100 and each tap lowers it by 5 with no floor, so
        /// extra taps drive it below zero.
        /// </summary>
        public int progress = 0;
        /// <summary>
        /// Set once the round is won. CountDown checks it to stop advancing and to skip the lose
        /// panel.
        /// </summary>
        public bool IsWin;

        /// <summary>
        /// Index 1 shows the win panel. IsComplete sets it.
        /// </summary>
        public Controller m_WinCom;
        /// <summary>
        /// Index 1 shows the lose panel. Once it is set, IsComplete refuses a win.
        /// </summary>
        public Controller m_LoseCom;
        /// <summary>
        /// Index 1 selects the punishment pane. Any other index makes CountDown drive the reward
        /// pane.
        /// </summary>
        public Controller m_RewardOrPunishment;
        public UI_Reward1 m_Reward1;
        public UI_Punishment1 m_Punishment1;
        public GComponent m_Win;
        public GComponent m_Lose;
        public const string URL = "ui://f9hskn0j9zmqm18";

        public UI_RewardForm()
        {
        }

        public void Init()
        {
            progress = 100;
            IsWin = false;
            // CountDown runs until its first await and then returns, so the pane index set on the
            // next line is in place before its first check one second later.
            CountDown();
            m_RewardOrPunishment.selectedIndex = UI_MainForm.End;

            // Both tap handlers share one progress counter. Taps still count after the lose panel
            // shows, because nothing here removes these handlers, but they no longer win.
            m_Reward1.m_RewardButton.onClick.Add(() =>
            {
                RewardAni();
                // From 100 at 5 per tap, the twentieth tap reaches zero, counting taps on either
                // pane.
                progress = progress - 5;
                m_Reward1.m_n1.value = progress;
                IsComplete();
                soundController.instance.PlayingSound("Click");
            });
            m_Punishment1.m_RewardButton.onClick.Add(() =>
            {
                PunishmentAni();
                progress = progress - 5;
                m_Punishment1.m_n1.value = progress;
                IsComplete();
                soundController.instance.PlayingSound("Click");
            });
        }
        /// <summary>
        /// Shows frame 1 of the man animation for 100 ms, then returns to frame 0. A new tap within
        /// that time starts another timer, and the earlier timer may reset the frame early.
        /// </summary>
        public async void RewardAni()
        {
            m_Reward1.m_ManAni.selectedIndex = 1;
            await Task.Delay(100);
            m_Reward1.m_ManAni.selectedIndex = 0;
        }
        public async void PunishmentAni()
        {
            m_Punishment1.m_ManAni.selectedIndex = 1;
            await Task.Delay(100);
            m_Punishment1.m_ManAni.selectedIndex = 0;
        }
        public async void CountDown()
        {
            // First stage: four one-second steps setting Countdown2 to 1 through 4. This stage
            // runs even if the round is already won.
            for (int i = 0; i < 4; i++)
            {
                await Task.Delay(1000);
                if (m_RewardOrPunishment.selectedIndex == 1)
                    m_Punishment1.m_Countdown2.selectedIndex = i + 1;
                else
                    m_Reward1.m_Countdown2.selectedIndex = i + 1;
            }
            // Second stage: up to four more steps on Countdown1, stopping at the first check that
            // finds the round won.
            for (int i = 0; i < 4; i++)
            {
                if (IsWin == false)
                {
                    await Task.Delay(1000);
                    if (m_RewardOrPunishment.selectedIndex == 1)
                        m_Punishment1.m_Countdown1.selectedIndex = i + 1;
                    else
                        m_Reward1.m_Countdown1.selectedIndex = i + 1;
                }
                else
                    break;
            }
            if (IsWin == false)
            {
                // One last second before the lose panel. IsWin is checked again after it, so a win
                // in that second keeps the panel hidden. Without a win, the panel appears about
                // nine seconds after Init.
                await Task.Delay(1000);
                if (IsWin)
                    return;
                m_LoseCom.selectedIndex = 1;
                // These listeners are added only when the lose panel is shown.
                m_Lose.GetChild("AgainButton").onClick.Add(ADagainRewardRequest);
                m_Lose.GetChild("GiveUpReward").onClick.Add(() =>
                {
                    // Giving up closes this form and shows the currency bar again with no reward.
                    this.RemoveUI();
                    UI_Currency.instance.visible = true;
                    soundController.instance.PlayingSound("Click");
                });
            }
        }
        /// <summary>
        /// Called after every tap. The round is won once, by the tap that takes progress to zero
        /// before the lose panel shows, so each win button holds one listener.
        /// </summary>
        public void IsComplete()
        {
            if (progress <= 0 && !IsWin && m_LoseCom.selectedIndex == 0)
            {
                m_WinCom.selectedIndex = 1;
                IsWin = true;
                m_Win.GetChild("NormalButton").onClick.Add(() =>
                {
                    // The plain button grants 1 love, refreshes the counter display, then closes
                    // the form.
                    MyDataController.inst.ChangeLove(1);
                    UI_Currency.instance.SetLove();
                    UI_Currency.instance.visible = true;
                    this.RemoveUI();
                    soundController.instance.PlayingSound("Click");
                });
                m_Win.GetChild("SixTimesButton").onClick.Add(() =>
                {
                    // The reward is granted in ADSixTimeReward, passed as the callback. The string
                    // is forwarded unchanged.
                    adController.instance.request_jili(ADSixTimeReward, "dianji6beianniu");
                });
            }
        }
        private void ADagainRewardRequest()
        {
            // The new round starts only through ADagainReward, passed here as the callback.
            adController.instance.request_quanping(ADagainReward);
        }
        public void ADagainReward()
        {
            // Builds a separate form with its own progress, handlers and countdown instead of
            // resetting this one.
            UI_RewardForm rewardForm = UI_RewardForm.CreateInstance();
            rewardForm.name = "m_UI_RewardForm";
            rewardForm.Init();
            rewardForm.ShowUI();
            ETModel.umengController.instance.UmengEvent("zailaiyici");
        }
        public void ADSixTimeReward()
        {
            this.RemoveUI();
            soundController.instance.PlayingSound("Click");
            // Grants 5 love, against 1 from the plain button, then updates and animates the
            // counter.
            MyDataController.inst.ChangeLove(5);
            UI_Currency.instance.SetLove();
            UI_Currency.instance.visible = true;
            UI_Currency.instance.AniCommon(9);
            ETModel.umengController.instance.UmengEvent("dianji6beianniu");
        }
        public static UI_RewardForm CreateInstance()
        {
            return (UI_RewardForm)UIPackage.CreateObject("Reward", "RewardForm");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Controller and child indexes follow the RewardForm layout in the Reward package. The
            // casts to UI_Reward1 and UI_Punishment1 need those items bound to their extension
            // classes.
            m_WinCom = GetControllerAt(0);
            m_LoseCom = GetControllerAt(1);
            m_RewardOrPunishment = GetControllerAt(2);
            m_Reward1 = (UI_Reward1)GetChildAt(0);
            m_Punishment1 = (UI_Punishment1)GetChildAt(1);
            m_Win = (GComponent)GetChildAt(2);
            m_Lose = (GComponent)GetChildAt(3);
        }
    }
}
