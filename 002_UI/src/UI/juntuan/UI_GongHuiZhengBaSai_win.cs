/*
 * Shows the guild tournament main window, whose content depends on the current AllianceBattleState
 * held by ABManager. ConstructFromXML binds the children by index, and OnInit sets the fixed
 * labels, wires the fixed buttons and registers the RefreshGuildFight listener. Each time that
 * event fires, RefreshWindow picks one phase method: preparation shows controller page 0 with the
 * ranking list and a countdown, while the wait, fighting and show-time phases show page 1 and then
 * fill the shared bottom panel. The m_n50 button's click handler is replaced on each refresh to
 * suit the phase, and Dispose releases the timer, the listener and the handlers.
 */
using Welrovo.Util;
using FairyGUI;
using ProtoBuf;
using Welrovo.GameData;
using ProtoFiles;
using GameLogic;
using Welrovo.Game;
using UnityEngine;
using Welrovo.Util;
using Welrovo.GameData;
using Events = Welrovo.Util.Events;
using Welrovo.Game;
using UI.CommonUI;
using Welrovo.Util;
using Welrovo.GameData;
using ProtoFiles;
using LitJson;

namespace UI.juntuan
{
    /// <summary>
    /// 公会争霸赛_win
    /// </summary>
    public class UI_GongHuiZhengBaSai_win : WindowEx
    {
        /// <summary>
        /// Page 0 is the preparation ranking view and page 1 the match view; the refresh methods
        /// select one of them.
        /// </summary>
        public  Controller m_c1;
        public  GImage m_n56;
        public  GImage m_n47;
        public  GImage m_n45;
        public  GImage m_n31;
        public  GImage m_n0;
        public  GImage m_n1;
        public  GTextField m_n2;
        public  GImage m_n4;
        public  GImage m_n13;
        public  GComponent m_n5;
        public  GComponent m_n6;
        public  GTextField m_n7;
        public  GTextField m_n8;
        public  GComponent m_n9;
        public  GTextField m_n10;
        public  GComponent m_n50;
        public  GTextField m_n12;
        public  GImage m_n48;
        public  GImage m_n49;
        public  GTextField m_n14;
        public  GTextField m_n15;
        public  GTextField m_n16;
        public  GTextField m_n17;
        public  GGraph m_n24;
        public  GImage m_n21;
        public  GTextField m_n26;
        public  GTextField m_n28;
        public  GTextField m_n40;
        public  GTextField m_n41;
        public  GTextField m_n42;
        public  GTextField m_n43;
        public  GList m_n44;
        public  GList m_n52;
        public  GTextField m_n53;
        public  GTextField m_n54;
        public  GComponent m_n55;
        public const string URL = "ui://upo8phdpqqkf1u";
        
        public static UI_GongHuiZhengBaSai_win CreateInstance() 
        {
          // The cast works only if this class is registered as the extension for that package
          // item.
          return (UI_GongHuiZhengBaSai_win)UIPackage.CreateObject("juntuan","公会争霸赛_win");
        }
        
        /// <summary>
        /// Id of the preparation-phase countdown timer; it is replaced on every
        /// RefreshPreperContent call and deleted in Dispose.
        /// </summary>
        private uint Timer;

        /// <summary>
        /// Children are read by position, so each index must match the order in the package;
        /// reordering the package breaks these casts.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
          base.ConstructFromXML(xml);
          m_c1 = GetControllerAt(0);
          m_n56 = (GImage)GetChildAt(0);
          m_n47 = (GImage)GetChildAt(1);
          m_n45 = (GImage)GetChildAt(2);
          m_n31 = (GImage)GetChildAt(3);
          m_n0 = (GImage)GetChildAt(4);
          m_n1 = (GImage)GetChildAt(5);
          m_n2 = (GTextField)GetChildAt(6);
          m_n4 = (GImage)GetChildAt(7);
          m_n13 = (GImage)GetChildAt(8);
          m_n5 = (GComponent)GetChildAt(9);
          m_n6 = (GComponent)GetChildAt(10);
          m_n7 = (GTextField)GetChildAt(11);
          m_n8 = (GTextField)GetChildAt(12);
          m_n9 = (GComponent)GetChildAt(13);
          m_n10 = (GTextField)GetChildAt(14);
          m_n50 = (GComponent)GetChildAt(15);
          m_n12 = (GTextField)GetChildAt(16);
          m_n48 = (GImage)GetChildAt(17);
          m_n49 = (GImage)GetChildAt(18);
          m_n14 = (GTextField)GetChildAt(19);
          m_n15 = (GTextField)GetChildAt(20);
          m_n16 = (GTextField)GetChildAt(21);
          m_n17 = (GTextField)GetChildAt(22);
          m_n24 = (GGraph)GetChildAt(23);
          m_n21 = (GImage)GetChildAt(24);
          m_n26 = (GTextField)GetChildAt(25);
          m_n28 = (GTextField)GetChildAt(26);
          m_n40 = (GTextField)GetChildAt(27);
          m_n41 = (GTextField)GetChildAt(28);
          m_n42 = (GTextField)GetChildAt(29);
          m_n43 = (GTextField)GetChildAt(30);
          m_n44 = (GList)GetChildAt(31);
          m_n52 = (GList)GetChildAt(32);
          m_n53 = (GTextField)GetChildAt(33);
          m_n54 = (GTextField)GetChildAt(34);
          m_n55 = (GComponent)GetChildAt(35);
        }
        protected override void OnInit()
        {
            base.OnInit ();
            // In the shown code RefreshWindow runs only through this event, so the phase content
            // is filled in only once it fires.
            EventDispatcher.AddEventListener(Events.UIEvents.Guild.RefreshGuildFight, RefreshWindow);
            // Clears the design-time items so that the ranking list holds only entries from
            // RankList.
            m_n44.RemoveChildren();
            m_n44.scrollPane.bouncebackEffect = false;
            m_n52.scrollPane.bouncebackEffect = false;
            m_n5.onClick.Add(OnClickAgainst);
            m_n6.onClick.Add(OnClickLastReport);
            m_n9.onClick.Add(OnClickOpponentInfo);
            m_n55.onClick.Add(OnClickClose);

            m_n2.text = common.getLanguageString("@GuildTournament");
            m_n7.text = common.getLanguageString("@AgainstPlan");
            m_n8.text = common.getLanguageString("@LastReport");
            m_n10.text = common.getLanguageString("@OpponentInformation");
            m_n14.text = common.getLanguageString("@GuildTournamentText1");
            m_n40.text = common.getLanguageString("@Rank");
            m_n41.text = common.getLanguageString("@GuildName");
            m_n42.text = common.getLanguageString("@BossVitality");
            m_n43.text = common.getLanguageString("@President");
        }
        
        public override void Dispose()
        {
            // Deleted first so that the countdown stops before the window is torn down.
            TimerHeap.DelTimer(Timer);
            base.Dispose ();
            EventDispatcher.RemoveEventListener(Events.UIEvents.Guild.RefreshGuildFight, RefreshWindow);
            // m_n50 gets its handler in the refresh methods rather than in OnInit, so it is
            // detached here together with the handlers OnInit added.
            m_n50.onClick.Remove(OnClickChangeTeam);
            m_n5.onClick.Remove(OnClickAgainst);
            m_n6.onClick.Remove(OnClickLastReport);
            m_n9.onClick.Remove(OnClickOpponentInfo);
            m_n55.onClick.Remove(OnClickClose);
        }
        
        void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_GongHuiZhengBaSai_win");
        }
        
        void RefreshWindow()
        {
          // The numeric state value is used to build language keys; for example, value 3 gives
          // "@ABMainSession3" and "@ABMainSession3Time".
          var temp = (int)ABManager.Instance.BattleState;
            switch (ABManager.Instance.BattleState)
            {
                case ProtoFiles.AllianceBattleState.PREPARE:
                    m_n26.text = FreeTypeData.GetContent(114, common.getLanguageString("@ABMainSession" + temp), common.getLanguageString("@ABMainSession" + temp + "Time"));
                    RefreshPreperContent();
                    break;
                case AllianceBattleState.FS32_16_WAIT:
                case AllianceBattleState.FS16_8_WAIT:
                case AllianceBattleState.FS8_4_WAIT:
                case AllianceBattleState.FS4_2_WAIT:
                case AllianceBattleState.FS2_1_WAIT:
                    m_n26.text = FreeTypeData.GetContent(114, common.getLanguageString("@ABMainSession" + temp), common.getLanguageString("@ABMainSession" + temp + "Time"));
                    RefreshWaitContent();
                    break;
                case AllianceBattleState.SHOW_TIME:
                    m_n26.text = common.getLanguageString("@ABMainSession" + temp);
                    RefreshShowTimeContent();
                    break;
                default:
                    // Every state not listed above takes this branch and calls
                    // RefreshFightingContent. Its title formats "@ABMainSession8" with the session
                    // name of the state one value lower; for example, value 5 uses
                    // "@ABMainSession4".
                    m_n26.text = common.getLanguageString("@ABMainSession8", common.getLanguageString("@ABMainSession" + (temp - 1)));
                    RefreshFightingContent();
                    break;
            }
        }

        void RefreshBottomContent()
        {
            m_n12.text = common.getLanguageString("@ABJoinTex2");
            // Calling Clear before Add keeps exactly one handler on m_n50 however often the window
            // refreshes.
            m_n50.onClick.Clear();
            m_n50.onClick.Add(OnClickMyTeam);
            m_n28.text = FreeTypeData.GetContent(115, common.getLanguageString("@finish"), common.second2DateString(ABManager.Instance.StageLeftTime));
            if (!BattleDataHelper.Instance.AllianceOpen)
            {
                m_n15.visible = false;
                m_n16.visible = false;
                m_n17.text = common.getLanguageString("@ABNotJoinGuild");
            }
            else if (ABManager.Instance.FightList.EstimateAllianceItemInfo == null && ABManager.Instance.BattleState != AllianceBattleState.SHOW_TIME)
            {
                m_n15.visible = false;
                m_n16.visible = false;
                m_n17.text = common.getLanguageString("@ABFailure");
            }
            else if (ABManager.Instance.CheckIsFightingState())
            {
                m_n15.visible = false;
                m_n16.visible = false;
                m_n17.text = common.getLanguageString("@ABMainBattleEneTex");
                m_n12.text = common.getLanguageString("@CheckReport");
                m_n50.onClick.Clear();
                m_n50.onClick.Add(OnClickCheckReport);
            }
            else if (ABManager.Instance.CheckIfShowing())
            {
                m_n15.visible = false;
                m_n16.visible = false;
                m_n17.text = common.getLanguageString("@EstimateAgainstGuildTitle6");
            }
            else
            {
                m_n15.visible = false;
                m_n16.visible = false;
                // Size of the bracket that FailureGroup refers to: FailureGroup 1 gives 32 / 2^0 =
                // 32, 3 gives 32 / 4 = 8, and 5 gives 32 / 16 = 2, which selects the final's
                // wording below.
                int count = 32 / (int)Mathf.Pow(2f, (int)ABManager.Instance.FightList.FailureGroup - 1);
                var builder = new System.Text.StringBuilder();
                if (count == 2)
                {
                    builder.Append(common.getLanguageString("@ABFailureTex2"));
                }
                else
                {
                    builder.Append(common.getLanguageString("@ABFailureTex", count));    
                }
                builder.Append(common.getLanguageString("@EstimateAgainstGuild", ABManager.Instance.FightList.EstimateAllianceItemInfo.Name, ABManager.Instance.FightList.EstimateAllianceItemInfo.Level, ABManager.Instance.FightList.EstimateAllianceItemInfo.MemSize));
                m_n17.text = builder.ToString();
            }
        }
        
        /// <summary>
        /// Preparation view: page 0, m_n50 opens team setup, plus the rank, vitality and
        /// estimated-opponent texts, a countdown and the ranking list. When RankList is null, m_n14
        /// to m_n17 keep their previous state and the list ends up empty.
        /// </summary>
        void RefreshPreperContent()
        {
            m_c1.SetSelectedIndex(0);
            m_n12.text = common.getLanguageString("@ABJoinTex");
            m_n50.onClick.Clear();
            m_n50.onClick.Add(OnClickChangeTeam);
            if (!BattleDataHelper.Instance.AllianceOpen)
            {
                m_n14.visible = false;
                m_n15.visible = false;
                m_n16.visible = false;
                m_n17.text = common.getLanguageString("@ABNotJoinGuild");
            }
            else if (ABManager.Instance.RankList != null)
            {
                m_n14.visible = true;
                m_n15.visible = true;
                m_n16.visible = true;
                m_n17.visible = true;
                var builder = new System.Text.StringBuilder();
                builder.Append(common.getLanguageString("@EstimateAgainstGuildTitle"));
                // A positive SelfRank is shown as the number; zero or below shows the out-of-32
                // text.
                m_n16.text = FreeTypeData.GetContent(115, common.getLanguageString("@Ranking"),
                    ABManager.Instance.RankList.SelfRank > 0 ? ABManager.Instance.RankList.SelfRank.ToString() : common.getLanguageString("@ABRankOutOf32"));
                if (ABManager.Instance.RankList.EstimateAllianceItemInfo != null)
                {
                    builder.Append(common.getLanguageString("@EstimateAgainstGuild", ABManager.Instance.RankList.EstimateAllianceItemInfo.Name,
                        ABManager.Instance.RankList.EstimateAllianceItemInfo.Level, ABManager.Instance.RankList.EstimateAllianceItemInfo.MemSize));
                    m_n17.text = builder.ToString();
                }
                else if (ABManager.Instance.RankList.SelfRank <= 32)
                {
                    m_n17.text = FreeTypeData.GetContent(115, common.getLanguageString("@EstimateAgainstGuildTitle"),
                        common.getLanguageString("@ABRankOutOf32"));
                }
                else
                {
                    // Rank above 32: the ranking text is overwritten with the out-of-32 text and
                    // the opponent line is hidden.
                    m_n16.text = FreeTypeData.GetContent(115, common.getLanguageString("@Ranking"), common.getLanguageString("@ABRankOutOf32"));
                    m_n17.visible = false;
                }
                m_n15.text = FreeTypeData.GetContent(115, common.getLanguageString("@GuildGetVitality"), ABManager.Instance.RankList.SelfTotalVitality);
            }
            m_n28.text = FreeTypeData.GetContent(115, common.getLanguageString("@finish"), common.second2DateString(ABManager.Instance.StageLeftTime));

            // The lambda counts down this local copy; the timer does not change StageLeftTime
            // itself.
            var time = ABManager.Instance.StageLeftTime;
            // Deleting the previous timer first keeps a single countdown running when the phase is
            // refreshed repeatedly.
            TimerHeap.DelTimer(Timer);
            // Each tick takes 60 from the remaining seconds passed to second2DateString, clamps at
            // 0, redraws m_n28 and deletes itself at 0; for example, 150 becomes 90, then 30, then
            // 0.
            Timer = TimerHeap.AddTimer(60000, 60000, () =>
            {
                time -= 60;
                if (time <= 0)
                {
                    time = 0;
                }
                m_n28.text = FreeTypeData.GetContent(115, common.getLanguageString("@finish"),
                    common.second2DateString(time));
                if (time == 0)
                {
                    TimerHeap.DelTimer(Timer);
                }
            });
            // Items go back to the pool and are reused; each UI_ZhengBaXinXi gets its entry and a
            // 1-based rank, so index 0 is shown as rank 1.
            m_n44.RemoveChildrenToPool();
            if (ABManager.Instance.RankList != null)
            {
                for (int i = 0; i < ABManager.Instance.RankList.RankItemInfos.Count; i++)
                {
                    var item = m_n44.AddItemFromPool() as UI_ZhengBaXinXi;
                    item.Init(ABManager.Instance.RankList.RankItemInfos[i], i + 1);
                }
            }
        }
        
        /// <summary>
        /// Wait view: page 1 with the labels for the upcoming round, followed by the shared bottom
        /// panel.
        /// </summary>
        void RefreshWaitContent()
        {
            m_c1.SetSelectedIndex(1);
            // Guilds left in the current round: GetCurrentRound 1 gives 64 / 2 = 32, round 4 gives
            // 64 / 16 = 4, and round 5 gives 2, which uses the final's keys instead of the count.
            int count = 64 / (int)Mathf.Pow(2f, ABManager.Instance.GetCurrentRound());
            if (count == 2)
            {
                m_n53.text = common.getLanguageString("@ABMainSessionAct2");
                m_n54.text = common.getLanguageString("@ABFightRound3");
            }
            else
            {
                m_n53.text = common.getLanguageString("@ABMainSessionAct1", count);
                m_n54.text = common.getLanguageString("@ABFightRound", count);
            }
            (m_n52.GetChildAt(0) as UI_ZhanBaoNeiRong).Refresh(false);
            RefreshBottomContent();
        }
        
        /// <summary>
        /// Fighting view: the same layout as the wait view; with count 8 the text is formatted with
        /// 8 and 8 / 2 = 4, and count 2 uses the final's key.
        /// </summary>
        void RefreshFightingContent()
        {
            m_c1.SetSelectedIndex(1);
            m_n53.text = common.getLanguageString("@ABMainSessionAct3");
            int count = 64 / (int)Mathf.Pow(2f, ABManager.Instance.GetCurrentRound());
            if (count == 2)
            {
                m_n54.text = common.getLanguageString("@ABFightTex3");
            }
            else
            {
                m_n54.text = common.getLanguageString("@ABFightTex1", count, count / 2);
            }
            (m_n52.GetChildAt(0) as UI_ZhanBaoNeiRong).Refresh(false);
            RefreshBottomContent();
        }
        
        /// <summary>
        /// The show-time view uses fixed texts with no round count.
        /// </summary>
        void RefreshShowTimeContent()
        {
            m_c1.SetSelectedIndex(1);
            m_n53.text = common.getLanguageString("@ABMainSessionAct4");
            m_n54.text = common.getLanguageString("@ABFightRound4");
            (m_n52.GetChildAt(0) as UI_ZhanBaoNeiRong).Refresh(false);
            RefreshBottomContent();
        }
        
        void OnClickOpponentInfo()
        {
            PageManager.ViewOppnentInfo();
        }
        
        /// <summary>
        /// A player with no alliance info loaded, or without an alliance, gets a notice and nothing
        /// else; otherwise ReqTeamEnter fires before the team window opens.
        /// </summary>
        void OnClickChangeTeam()
        {
            if(GuildDataManager.Instance.MyAllianceInfo == null || GuildDataManager.Instance.MyAllianceInfo.HasAlliance == false)
            {
                UIManager.Instance.ShowConfirmWin (common.getLanguageString("@NoAlliance"));
                return;
            }
            EventDispatcher.TriggerEvent(Events.GuildEvents.GuildBattle.ReqTeamEnter);
            UIManager.Instance.OpenWindow("UI_JunTuanZhengBaSai_win");
        }
        
        void OnClickCheckReport()
        {
            UIManager.Instance.OpenWindow("UI_JunTuanZhengBaSai2_win", WindowType.CenterScreenWindow);
        }
        
        /// <summary>
        /// Uses the same alliance guard as OnClickChangeTeam, then opens the detail of the player's
        /// own guild.
        /// </summary>
        void OnClickMyTeam()
        {
            if (GuildDataManager.Instance.MyAllianceInfo == null || GuildDataManager.Instance.MyAllianceInfo.HasAlliance == false)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@NoAlliance"));
                return;
            }
            PageManager.ViewTeamDetail(GuildDataManager.Instance.GetGuildID());
        }
        
        void OnClickAgainst()
        {
            PageManager.ViewBattleList(-1);
        }
        
        void OnClickLastReport()
        {
            // Only raises the request event; showing the result is left to whichever handler
            // answers it.
            EventDispatcher.TriggerEvent(Welrovo.Util.Events.GuildEvents.GuildBattle.ReqLastFightInfo);
        }
    }
}
