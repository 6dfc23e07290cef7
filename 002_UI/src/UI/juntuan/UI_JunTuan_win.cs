/*
 * Shows the player's guild window: it fills the guild's name, level, experience, member count,
 * vitality and boss labels from GuildDataManager and the AllianceData table, and switches the m_c1
 * controller between three boss pages. OnInit wires four dispatcher events and six button clicks,
 * and Dispose removes them again. RefreshGuildInfo draws the whole panel and ends by calling
 * RefreshBossState; on the inspire page that calls RefreshBossFightState, which draws boss HP and
 * starts a one-second countdown timer held in _timer. ShowBossHarm redraws the HP bar on each
 * damage event. The click handlers only raise guild request events or open other windows, so
 * results come back through the events listened to here.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using Assets.Scripts.GameLogic;
using UI.CommonUI;
using ProtoBuf;
using EventDispatcher = Welrovo.Util.EventDispatcher;
using BossState = Protocol.BossState;

namespace UI.juntuan
{
	/// <summary>
	/// 军团UI
	/// </summary>
	public class UI_JunTuan_win : WindowEx {
		public const string URL = "ui://upo8phdph6m20";

		public Controller m_c1;
		public GImage m_n101;
		public GImage m_n7;
		public GImage m_n33;
		public GImage m_n15;
		public GImage m_n12;
		public GImage m_n34;
		public GImage m_n2;
		public GImage m_n3;
		public GImage m_n9;
		public GImage m_n8;
		public GImage m_n13;
		public GComponent m_n16;
		public GTextField m_n17;
		public GTextField m_n18;
		public GTextField m_n19;
		public GTextField m_n22;
		public GTextField m_n23;
		public GTextField m_n24;
		public GTextField m_n25;
		public GComponent m_n30;
		public GTextField m_n28;
		public GTextField m_n29;
		public GImage m_n73;
		public GTextField m_n32;
		public UI_ZhengChangZhuangTaiXiaLan m_n59;
		public GComponent m_n60;
		public GComponent m_n71;
		public GTextField m_n61;
		public GComponent m_n64;
		public GTextField m_n67;
		public GTextField m_n74;
		public GImage m_n78;
		public GTextField m_n79;
		public GTextField m_n80;
		public GImage m_n81;
		public GTextField m_n82;
		public GImage m_n83;
		public GTextField m_n84;
		public GTextField m_n85;
		public GComponent m_n87;
		public GTextField m_n88;
		public GTextField m_n89;
		public GTextField m_n91;
		public GTextField m_n92;
		public GTextField m_n93;
		public GTextField m_n96;
		public GTextField m_n97;
		public GComponent m_n99;
		public GTextField m_n100;
		public GComponent m_n102;
		public Transition m_t0;
		
		/// <summary>
		/// Countdown parts split from BossLeftTime in RefreshBossFightState and then lowered by the
		/// timer callback, one second per tick.
		/// </summary>
		private long _hour;
		private long _min;
		private long _sec;
		/// <summary>
		/// Id of the running countdown timer. It is deleted before each new timer and in Dispose,
		/// so only one callback ticks and none fires after the window is gone.
		/// </summary>
		private uint _timer;

		public static UI_JunTuan_win CreateInstance() {
			return (UI_JunTuan_win)UIPackage.CreateObject("juntuan", "军团_win");
		}

		public override void ConstructFromXML(XML xml) {
			base.ConstructFromXML(xml);

			// Children are fetched by index, so the order here must match the component's child
			// order in the package; a mismatch makes the cast throw InvalidCastException.
			m_c1 = GetControllerAt(0);
			m_n101 = (GImage)GetChildAt(0);
			m_n7 = (GImage)GetChildAt(1);
			m_n33 = (GImage)GetChildAt(2);
			m_n15 = (GImage)GetChildAt(3);
			m_n12 = (GImage)GetChildAt(4);
			m_n34 = (GImage)GetChildAt(5);
			m_n2 = (GImage)GetChildAt(6);
			m_n3 = (GImage)GetChildAt(7);
			m_n9 = (GImage)GetChildAt(8);
			m_n8 = (GImage)GetChildAt(9);
			m_n13 = (GImage)GetChildAt(10);
			m_n16 = (GComponent)GetChildAt(11);
			m_n17 = (GTextField)GetChildAt(12);
			m_n18 = (GTextField)GetChildAt(13);
			m_n19 = (GTextField)GetChildAt(14);
			m_n22 = (GTextField)GetChildAt(15);
			m_n23 = (GTextField)GetChildAt(16);
			m_n24 = (GTextField)GetChildAt(17);
			m_n25 = (GTextField)GetChildAt(18);
			m_n30 = (GComponent)GetChildAt(19);
			m_n28 = (GTextField)GetChildAt(20);
			m_n29 = (GTextField)GetChildAt(21);
			m_n73 = (GImage)GetChildAt(22);
			m_n32 = (GTextField)GetChildAt(23);
			m_n59 = (UI_ZhengChangZhuangTaiXiaLan)GetChildAt(24);
			m_n60 = (GComponent)GetChildAt(25);
			m_n71 = (GComponent)GetChildAt(26);
			m_n61 = (GTextField)GetChildAt(27);
			m_n64 = (GComponent)GetChildAt(28);
			m_n67 = (GTextField)GetChildAt(29);
			m_n74 = (GTextField)GetChildAt(30);
			m_n78 = (GImage)GetChildAt(31);
			m_n79 = (GTextField)GetChildAt(32);
			m_n80 = (GTextField)GetChildAt(33);
			m_n81 = (GImage)GetChildAt(34);
			m_n82 = (GTextField)GetChildAt(35);
			m_n83 = (GImage)GetChildAt(36);
			m_n84 = (GTextField)GetChildAt(37);
			m_n85 = (GTextField)GetChildAt(38);
			m_n87 = (GComponent)GetChildAt(39);
			m_n88 = (GTextField)GetChildAt(40);
			m_n89 = (GTextField)GetChildAt(41);
			m_n91 = (GTextField)GetChildAt(42);
			m_n92 = (GTextField)GetChildAt(43);
			m_n93 = (GTextField)GetChildAt(44);
			m_n96 = (GTextField)GetChildAt(45);
			m_n97 = (GTextField)GetChildAt(46);
			m_n99 = (GComponent)GetChildAt(47);
			m_n100 = (GTextField)GetChildAt(48);
			m_n102 = (GComponent)GetChildAt(49);
			m_t0 = GetTransitionAt(0);
		}
		
		protected override void OnInit() {
			base.OnInit();
			// Each listener added here has a matching removal in Dispose. RefreshBossFight passes
			// a BossState, ShowBossHarm a damage amount and RefreshAutoFight the new toggle state.
			EventDispatcher.AddEventListener(Events.UIEvents.Guild.RefreshGuildInfo, RefreshGuildInfo);
            EventDispatcher.AddEventListener<BossState>(Events.UIEvents.Guild.RefreshBossFight, RefreshBossState);
			EventDispatcher.AddEventListener<int>(Events.UIEvents.Guild.ShowBossHarm, ShowBossHarm);
            EventDispatcher.AddEventListener<bool>(Events.UIEvents.Guild.RefreshAutoFight, RefreshAutoFight);

            this.m_n17.text = common.getLanguageString("@GuildTitle");  //军团
            this.m_n22.text = common.getLanguageString("@GuildResGetWay1");    //提升军团等级，用活跃值购买加成
            this.m_n23.text = common.getLanguageString("@GuildResGetWay2");    //参与军团BOOS战，获得军团金钱
            this.m_n29.text = common.getLanguageString("@GuildWorldBoss");    //军团BOSS
            this.m_n32.text = common.getLanguageString("@GuildAutoJoinWorldBoss");    //自动加入军团BOSS战
            this.m_n61.text = common.getLanguageString("@OpenBoss");    //开启BOSS
            this.m_n67.text = common.getLanguageString("@ContributionRanking");    //贡献排名
            this.m_n74.text = common.getLanguageString("@BossRetreatCountDown");    //BOSS退场倒计时
            this.m_n85.text = common.getLanguageString("@GuildBossJoin");    //参与军团战
            this.m_n100.text = common.getLanguageString("@CheerUp");    //鼓舞

			// m_n16 requests auto fight, m_n30 opens the boss confirmation, m_n60 joins the fight,
			// m_n99 inspires, m_n71 shows the contribution ranking and m_n102 shows help.
			m_n16.onClick.Add(OnClickAutoFight);
			m_n30.onClick.Add(OnClickOpenBoss);
			m_n60.onClick.Add(OnClickJoinBossFight);
			m_n99.onClick.Add(OnClickInspireBoss);
			m_n71.onClick.Add(OnClickContribution);
			m_n102.onClick.Add(OnClickHelpBtn);
			m_n59.OnInit();
		}

		protected override void AddSpecialRelation()
		{
			AddCommonRelation(m_n59, null);
		}

		public override void Dispose()
		{
			// The countdown timer is stopped first so its callback cannot write to labels of the
			// disposed window.
			TimerHeap.DelTimer(_timer);
			base.Dispose();
			EventDispatcher.RemoveEventListener(Events.UIEvents.Guild.RefreshGuildInfo, RefreshGuildInfo);
            EventDispatcher.RemoveEventListener<BossState>(Events.UIEvents.Guild.RefreshBossFight, RefreshBossState);
			EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Guild.ShowBossHarm, ShowBossHarm);
			EventDispatcher.RemoveEventListener<bool>(Events.UIEvents.Guild.RefreshAutoFight, RefreshAutoFight);
	        m_n16.onClick.Remove(OnClickAutoFight);
	        m_n30.onClick.Remove(OnClickOpenBoss);
	        m_n60.onClick.Remove(OnClickJoinBossFight);
	        m_n99.onClick.Remove(OnClickInspireBoss);
	        m_n71.onClick.Remove(OnClickContribution);
			m_n102.onClick.Remove(OnClickHelpBtn);
			m_n59.Dispose();
		}
		
		//--------------------------------------------
		private void RefreshGuildInfo() {
            // Nothing is drawn until both AllianceInfo and its commonInfo are set.
            if (GuildDataManager.Instance.AllianceInfo == null || GuildDataManager.Instance.AllianceInfo.commonInfo == null)
				return;
			m_n59.SetCheckState(GuildDataManager.Instance.MyAllianceInfo.MyInfo.HasReported);
			//军团名称
			m_n25.text = GuildDataManager.Instance.AllianceInfo.commonInfo.Name;
			StringBuilder sb = new StringBuilder();
			//军团等级
			sb.Append(common.getLanguageString("@XLevel", GuildDataManager.Instance.AllianceInfo.commonInfo.Level));
			m_n24.text = sb.ToString();
			// The builder is cleared after each label, so the next label starts empty instead of
			// being appended to the previous text.
			sb.Length = 0;
			// BossId is looked up in the AllianceData table. When it is missing, an error is
			// logged and m_n92 receives an empty string, since sb was just cleared.
			if (GameData<AllianceData>.dataMap.ContainsKey(GuildDataManager.Instance.AllianceInfo.commonInfo.BossId)) {
				sb.Append(FreeTypeData.GetContent(124, common.getLanguageString("@BossExp"), GameData<AllianceData>.dataMap[GuildDataManager.Instance.AllianceInfo.commonInfo.BossId].contribution));
			}
			else {
				LoggerHelper.Error("BoosID " + GuildDataManager.Instance.AllianceInfo.commonInfo.BossId + " not found in alliance.xml", true);
			}
			m_n92.text = sb.ToString();
			sb.Length = 0;
            sb.Append(FreeTypeData.GetContent(125, common.getLanguageString("@VitalityBoss"), GuildDataManager.Instance.AllianceInfo.commonInfo.CurBossVitality, "/" + GuildDataManager.Instance.AllianceInfo.commonInfo.OpenBossVitality));
			m_n91.text = sb.ToString();
			sb.Length = 0;
			sb.Append(FreeTypeData.GetContent(124, common.getLanguageString("@GuildID"), GuildDataManager.Instance.AllianceInfo.commonInfo.Id));
			m_n89.text = sb.ToString();
			sb.Length = 0;
			sb.Append(FreeTypeData.GetContent(125, common.getLanguageString("@GuildExp"), GuildDataManager.Instance.AllianceInfo.commonInfo.CurrentExp, "/"+GuildDataManager.Instance.AllianceInfo.commonInfo.NextExp));
			m_n88.text = sb.ToString();
			sb.Length = 0;
			sb.Append(FreeTypeData.GetContent(125, common.getLanguageString("@NumberPeople"), GuildDataManager.Instance.AllianceInfo.commonInfo.CurrentPop, "/"+GuildDataManager.Instance.AllianceInfo.commonInfo.MaxPop));
			m_n28.text = sb.ToString();
			sb.Length = 0;
			// The boss level and name label is only rewritten when BossId exists, so a missing id
			// leaves m_n19 showing its previous text.
			if (GameData<AllianceData>.dataMap.ContainsKey(GuildDataManager.Instance.AllianceInfo.commonInfo.BossId)) {
				sb.Append(common.getLanguageString("@LevelDesc", GameData<AllianceData>.dataMap[GuildDataManager.Instance.AllianceInfo.commonInfo.BossId].level));
				sb.Append(" ");
				sb.Append(GameData<AllianceData>.dataMap[GuildDataManager.Instance.AllianceInfo.commonInfo.BossId].name);
				m_n19.text = sb.ToString();
				sb.Length = 0;
			}
			(m_n87 as GProgressBar).value = Mathf.FloorToInt(GuildDataManager.Instance.AllianceInfo.commonInfo.CurrentExp*1.0f/GuildDataManager.Instance.AllianceInfo.commonInfo.NextExp*100);
			//军团宣言
			m_n18.text = GuildDataManager.Instance.AllianceInfo.commonInfo.Annoucement.Length > 20 ? GuildDataManager.Instance.AllianceInfo.commonInfo.Annoucement.Substring(0, 20) : GuildDataManager.Instance.AllianceInfo.commonInfo.Annoucement;
			
			//开通自动挑战军团boss  vip等级
			if (ServerDataManager.instance.mUserPlayerInfo.VipLevel < 3)
			{
                // Players under VIP level 3 see neither the auto-fight toggle m_n16 nor its label
                // m_n32. From level 3 both are shown, and the toggle is checked when AutoFight
                // equals 1.
                m_n16.visible = false;
                m_n32.visible = false;
			}
			else
			{
                m_n16.visible = true;
                m_n32.visible = true;
                (m_n16 as GButton).selected = (GuildDataManager.Instance.MyAllianceInfo.MyInfo.AutoFight == 1);
			}

			// A Postion of 0 hides the open-boss button m_n30 and its label m_n61; any other value
			// shows them.
			if (GuildDataManager.Instance.MyAllianceInfo.MyInfo.Postion == 0) {
			    //开启boss权限
			    m_n30.visible = false;
			    m_n61.visible = false;
			}
			else {
                m_n30.visible = true;
                m_n61.visible = true;
			}

            //boss状态
            RefreshBossState((BossState)GuildDataManager.Instance.AllianceInfo.commonInfo.BossState);
		}

        /// <summary>
        /// Maps the boss state to a controller page: BossNotOpen to 0, BossCanInspire to 1 and
        /// BossCanJoin to 2. Any other value leaves the page as it was. Only the inspire page
        /// redraws HP and restarts the countdown.
        /// </summary>
        private void RefreshBossState(BossState state)
		{
		    switch (state) {
		        case BossState.BossNotOpen:
		            m_c1.SetSelectedIndex(0);
		            break;
                case BossState.BossCanInspire:
                    m_c1.SetSelectedIndex(1);
                    RefreshBossFightState();
                    break;
                case BossState.BossCanJoin:
                    m_c1.SetSelectedIndex(2);
                    break;
		    }
		}

		/// <summary>
		/// Called for each damage event. It shows the damage text in m_n93, redraws remaining HP as
		/// left/max, tweens the bar over 0.3 seconds to the floored percentage and plays m_t0,
		/// hiding the damage text once the transition ends. Unlike RefreshBossFightState, it does
		/// not check for zero percent or touch the timer.
		/// </summary>
		private void ShowBossHarm(int damage) {
			m_n93.visible = true;
			m_n93.text = common.getLanguageString("@GuildBossHarmValue", damage);

			StringBuilder sb = new StringBuilder();
            sb.Append(GuildDataManager.Instance.BossLeftHP);
            sb.Append("/");
			sb.Append(GameData<AllianceData>.dataMap[GuildDataManager.Instance.AllianceInfo.commonInfo.BossId].bossHp);
            m_n79.text = sb.ToString();
            // Example: 2500 HP left of 10000 gives 0.25 * 100 = 25.
            int percent = Mathf.FloorToInt(GuildDataManager.Instance.BossLeftHP * 1f / GameData<AllianceData>.dataMap[GuildDataManager.Instance.AllianceInfo.commonInfo.BossId].bossHp * 100);
			(m_n64 as UI_JinDuTiao).m_n4.TweenValue(percent, 0.3f);

			m_t0.Play(() => {
				m_n93.visible = false;
			});
			
		}

		/// <summary>
		/// Draws the inspire cost and total bonus, then the HP text and bar. After that it either
		/// ends the fight or starts the countdown from GuildDataManager.BossLeftTime.
		/// </summary>
		private void RefreshBossFightState() {
			//鼓舞基础消耗
			m_n96.text = FreeTypeData.GetContent(112, GameConfig.BossParam["InspirePercent"], GameConfig.BossParam["InspireCost"]);
			//鼓舞总加成
			m_n97.text = FreeTypeData.GetContent(113, GuildDataManager.Instance.AllianceInfo.commonInfo.BossPropAdd);
			StringBuilder sb = new StringBuilder();
            sb.Append(GuildDataManager.Instance.BossLeftHP);
            sb.Append("/");
			sb.Append(GameData<AllianceData>.dataMap[GuildDataManager.Instance.AllianceInfo.commonInfo.BossId].bossHp);
			m_n79.text = sb.ToString();
            int percent = Mathf.FloorToInt(GuildDataManager.Instance.BossLeftHP * 1f / GameData<AllianceData>.dataMap[GuildDataManager.Instance.AllianceInfo.commonInfo.BossId].bossHp * 100);
			(m_n64 as UI_JinDuTiao).m_n4.value = percent;

            // The percentage is floored, so the fight counts as over once less than 1% is left;
            // for example, 99 of 10000 HP gives 0.99 and then 0. The timer is stopped and the page
            // goes back to BossNotOpen.
            if (percent == 0) {
                TimerHeap.DelTimer(_timer);
                //战斗结束,返回开启状态
                RefreshBossState(BossState.BossNotOpen);
                return;
            }
		    // Splits seconds into hours, minutes and seconds. For example, 3725 gives 1 hour with
		    // remainder 725, then 12 minutes and 5 seconds, shown as 01, 12 and 05.
		    long timeLeft = GuildDataManager.Instance.BossLeftTime;
            _hour = timeLeft / 3600;
            timeLeft = timeLeft % 3600;
            _min = timeLeft/60;
            _sec = timeLeft % 60;

            m_n80.text = _hour.ToString().PadLeft(2, '0');
            m_n82.text = _min.ToString().PadLeft(2, '0');
            m_n84.text = _sec.ToString().PadLeft(2, '0');

            // Any earlier timer is deleted first, so repeated state refreshes do not stack several
            // callbacks that would each lower the same fields.
            TimerHeap.DelTimer(_timer);
		    // The first tick comes after 1000 ms, then one every 1000 ms. Each tick borrows like a
		    // clock, so 01:00:00 becomes 00:59:59. At 00:00:00 the next tick drives the hour below
		    // zero, so all parts reset to 0, the timer is deleted and the page returns to
		    // BossNotOpen; the labels then show 00:00:00.
		    _timer = TimerHeap.AddTimer(1000, 1000, () => {
                _sec--;
		        if (_sec < 0) {
                    _sec = 59;
		            _min --;
                    if (_min < 0) {
                        _min = 59;
                        _hour--;
                        if (_hour < 0) {
                            _sec = 0;
                            _min = 0;
                            _hour = 0;
                            TimerHeap.DelTimer(_timer);
                            //倒计时结束,返回开启状态
                            RefreshBossState(BossState.BossNotOpen);
                        }
                    }
		        }
                m_n80.text = _hour.ToString().PadLeft(2, '0');
                m_n82.text = _min.ToString().PadLeft(2, '0');
                m_n84.text = _sec.ToString().PadLeft(2, '0');
                
		    });
		    
		}

        /// <summary>
        /// Sets the toggle from the value carried by the RefreshAutoFight event.
        /// </summary>
        private void RefreshAutoFight(bool on) {
            (m_n16 as GButton).selected = on;
        }
        #region Event
	    private void OnClickHelpBtn() {
            PageManager.ShowHelpWindow("Helpalliance", false);
	    }

	    /// <summary>
	    /// Only raises ReqAutoFight. The toggle's checked state is set by RefreshAutoFight and
	    /// RefreshGuildInfo.
	    /// </summary>
	    private void OnClickAutoFight() {
            EventDispatcher.TriggerEvent(Events.GuildEvents.ReqAutoFight);
	    }

		private void OnClickOpenBoss() {
			// The callback raises RefreshOpenBoss, which UI_KaiQiBOSS_win listens to in order to
			// fill its vitality text.
			UIManager.Instance.OpenWindow("UI_KaiQiBOSS_win", WindowType.CenterScreenWindow, () => {
				EventDispatcher.TriggerEvent(Events.UIEvents.Guild.RefreshOpenBoss);
			}, false, false, false);
		}

		private void OnClickJoinBossFight() {
			EventDispatcher.TriggerEvent(Events.GuildEvents.ReqJoinBoss);
		}

		private void OnClickInspireBoss() {
			EventDispatcher.TriggerEvent(Events.GuildEvents.ReqInspireBoss);
		}

		private void OnClickContribution() {
            // The ranking request is raised before the ranking window opens.
            EventDispatcher.TriggerEvent(Events.GuildEvents.ReqBossHarmList);
			UIManager.Instance.OpenWindow("UI_BossGongXianPaiXing_win", WindowType.CenterScreenWindow, null, false, false, false);
		}
        #endregion
	}
}
