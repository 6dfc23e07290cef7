/*
 * Runs the main camp war window: phase notice, countdown, auto-join toggle, a four-slot arena
 * skill bar, and buttons for joining, last war's ranking, help and leaving. RefreshPage runs on
 * every show and on each state sync event, reading CampWarManager.instance.CampWarStateSyncS. The
 * LeftTime, CampWarState, IsAuto and IsJoinBattleOK setters push each value straight into the
 * widgets. Clicks send empty packets or open other windows, and replies come back through the
 * events registered in OnInit.
 */
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using FairyGUI;
using FairyGUI.Utils;
using System;
using System.Collections.Generic;
using Welrovo.Game;
using UI;
using UI.CommonUI;
using Assets.Scripts.GameLogic.Skill;
using Assets.Scripts.GameLogic.Page;
using Assets.Scripts.GameLogic;

namespace UI.chibiaozhan
{
    public class UI_chibiAozhan_win : WindowEx
    {
        public const string URL = "ui://3vke29njicrs0";
        /// <summary>
        /// The page index follows IsAuto: 1 while auto-join is on, 0 while it is off.
        /// </summary>
        public Controller m_c1;
        public GImage m_n39;
        public GImage m_n5;
        public GImage m_n10;
        public GImage m_n7;
        public GComponent m_n2;
        public GComponent m_n3;
        public GImage m_n4;
        public GTextField m_n1;
        public GImage m_n9;
        public GImage m_n11;
        public GTextField m_n12;
        public GTextField m_n13;
        public GImage m_n23;
        public GImage m_n24;
        public GImage m_n43;
        public GImage m_n26;
        public GTextField m_n32;
        public GComponent m_n35;
        public GTextField m_n36;
        public GTextField m_n37;
        public GComponent m_n40;
        public GTextField m_n41;
        public GImage m_n55;
        public GImage m_n54;
        public GImage m_n56;
        public GComponent m_n57;
        public GTextField m_n58;
        public GImage m_n61;
        public GTextField m_n59;
        public GList m_n63;
        public GTextField m_n49;
        public GTextField m_n64;
        public static UI_chibiAozhan_win CreateInstance()
        {
            return (UI_chibiAozhan_win)UIPackage.CreateObject("chibiaozhan", "chibiAozhan_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            // The controller and children are bound by index, so every cast here depends on the
            // child order of the chibiAozhan_win component.
            m_c1 = GetControllerAt(0);
            m_n39 = (GImage)GetChildAt(0);
            m_n5 = (GImage)GetChildAt(1);
            m_n10 = (GImage)GetChildAt(2);
            m_n7 = (GImage)GetChildAt(3);
            m_n2 = (GComponent)GetChildAt(4);
            m_n3 = (GComponent)GetChildAt(5);
            m_n4 = (GImage)GetChildAt(6);
            m_n1 = (GTextField)GetChildAt(7);
            m_n9 = (GImage)GetChildAt(8);
            m_n11 = (GImage)GetChildAt(9);
            m_n12 = (GTextField)GetChildAt(10);
            m_n13 = (GTextField)GetChildAt(11);
            m_n23 = (GImage)GetChildAt(12);
            m_n24 = (GImage)GetChildAt(13);
            m_n43 = (GImage)GetChildAt(14);
            m_n26 = (GImage)GetChildAt(15);
            m_n32 = (GTextField)GetChildAt(16);
            m_n35 = (GComponent)GetChildAt(17);
            m_n36 = (GTextField)GetChildAt(18);
            m_n37 = (GTextField)GetChildAt(19);
            m_n40 = (GComponent)GetChildAt(20);
            m_n41 = (GTextField)GetChildAt(21);
            m_n55 = (GImage)GetChildAt(22);
            m_n54 = (GImage)GetChildAt(23);
            m_n56 = (GImage)GetChildAt(24);
            m_n57 = (GComponent)GetChildAt(25);
            m_n58 = (GTextField)GetChildAt(26);
            m_n61 = (GImage)GetChildAt(27);
            m_n59 = (GTextField)GetChildAt(28);
            m_n63 = (GList)GetChildAt(29);
            m_n49 = (GTextField)GetChildAt(30);
            m_n64 = (GTextField)GetChildAt(31);
        }
        private HPCampWarStateSyncS _campWarStateSyncS { get; set; }
        private CampStateType _campWarState { get; set; }
        public CampStateType CampWarState
        {
            get
            {
                return _campWarState;
            }
            set
            {
                _campWarState = value;
                if (value == CampStateType.CAMP_WAR_CLOSED || value == CampStateType.CAMP_WAR_PREPARE)
                {
                    m_n54.text = common.getLanguageString("@BeforeCampFightStart");
                    m_n54.visible = true;
                }
                else if (value == CampStateType.CAMP_WAR_SHOW_RESULT)
                {
                    m_n54.text = common.getLanguageString("@BeforeCampFightEnd");
                    m_n54.visible = true;
                }
            }
        }
        private uint _preTimerID { get; set; }
        private int _leftTime { get; set; }
        /// <summary>
        /// Seconds left. Each set makes m_n49 visible and reformats it with ShowTimerHelper, so the
        /// timer's decrement alone keeps the text current.
        /// </summary>
        public int LeftTime
        {
            get
            {
                return _leftTime;
            }
            set
            {
                _leftTime = value;
                m_n49.visible = true;
                m_n49.text = ShowTimerHelper.instance.ShowTimerStr(value);
            }
        }
        private bool _isAuto { get; set; }
        /// <summary>
        /// Setting auto mode mirrors the value on the m_n35 button and on m_c1, then sets
        /// IsJoinBattleOK to the opposite value, so the join button is disabled while auto-join is
        /// on.
        /// </summary>
        public bool IsAuto
        {
            get
            {
                return _isAuto;
            }
            set
            {
                _isAuto = value;
                (m_n35 as GButton).selected = value;
                m_c1.SetSelectedIndex(value ? 1 : 0);
                IsJoinBattleOK = !value;
            }
        }
        private bool _isJoinBattleOK { get; set; }
        /// <summary>
        /// m_n57, the join button, follows this flag except in CAMP_WAR_CLOSED, where it is
        /// disabled whatever the value.
        /// </summary>
        public bool IsJoinBattleOK
        {
            get
            {
                return _isJoinBattleOK;
            }
            set
            {
                _isJoinBattleOK = value;
                if (CampWarState == CampStateType.CAMP_WAR_CLOSED)
                {
                    m_n57.enabled = false;
                }
                else
                {
                    m_n57.enabled = value;
                }
            }
        }
        protected override void OnInit()
        {
            base.OnInit();
			InitLanguage ();
			EventDispatcher.AddEventListener (Events.UIEvents.MultiEliteEvents.MultiBattleRefreshSkill,RefreshSkillList);        
            EventDispatcher.AddEventListener<HPCampWarStateSyncS>(Events.UIEvents.MultiEliteEvents.CampWarStateSyncS, OnCampWarStateSyncS);
            EventDispatcher.AddEventListener<HPEnterBattleFieldRet>(Events.UIEvents.MultiEliteEvents.EnterBattleFieldRet, OnEnterBattleFieldRet);
            m_n40.onClick.Add(OnYesterDayRankBtnClick);
            m_n57.onClick.Add(OnJoinBattleBtnClick);
            m_n35.onClick.Add(OnChooseGuaJiBtnClick);
            m_n2.onClick.Add(OnHelpBtnClick);
            m_n3.onClick.Add(OnCloseBtnClick);
        }
        private void InitLanguage()
        {
			m_n1.text = common.getLanguageString ("@chibizhizhan");
            m_n12.text = common.getLanguageString("@chibizhizhandes1");
            m_n13.text = common.getLanguageString("@chibizhizhandes2");
			m_n37.text = common.getLanguageString("@AutoBotting");
			m_n41.text = common.getLanguageString("@RankingList");
            m_n58.text = common.getLanguageString("@GuildBossJoin");
            m_n59.text = common.getLanguageString("@chibizhizhandes3");
			m_n32.text = common.getLanguageString ("@chibizhizhandes4");
			m_n36.text = common.getLanguageString ("@chibizhizhandes5");
			m_n64.text = common.getLanguageString ("@chibizhizhandes6");
        }
        private void OnEnterBattleFieldRet(HPEnterBattleFieldRet obj)
        {
            // The reply is stored on the manager before the window opens, so it is already
            // available to UI_BeiZhanJieMian_win.
            CampWarManager.instance.EnterBattleFieldInfo = obj;
            UIManager.Instance.OpenWindow("UI_BeiZhanJieMian_win");
        }
        protected override void OnShown()
        {
            base.OnShown();
            // Refreshing on each show picks up any state that changed while the window was hidden.
            RefreshPage();
        }
        private void RefreshSkillList()
		{
			m_n63.RemoveChildrenToPool();
			var idList = SkillManager.instance.getArenaSkillList();
			// More than four IDs is treated as an error: a debug line is logged and the bar is
			// left empty.
			if (idList.Count > 4)
			{
				LoggerHelper.Debug("SkillManager.instance.getFightSkillList() > 4");
				return;
			}
			// Four slots are always built, and ID 0 marks an empty slot with m_n4 shown and no
			// icon. For example, IDs [7, 0] give slot 1 an icon and slot 2 the empty marker, and
			// slots 3 and 4 keep the pooled item's previous state.
			for(int i = 0; i < 4; i++){
				var item = (UI_KeDianJiJiNengKuang)m_n63.AddItemFromPool();
				if (i < idList.Count){
					if (idList[i] == 0)
					{
						item.m_n4.visible = true;
						item.m_n3.url = string.Empty;
					}
					else
					{
						// The stored ID goes through GetPlayerRealSkillId before the icon lookup,
						// and the icon name goes through Utils.GetRealIconName to build a URL in
						// the SkillIcon package.
						string skillIconPath = SkillData.GetSkillIcon(ReplaceSkillPage.instance.GetPlayerRealSkillId(idList[i]));
						item.m_n3.url = UIManager.GetItemURL("SkillIcon", Utils.GetRealIconName(skillIconPath));
						item.m_n4.visible = false;
					}
				}
				item.onClick.Add(OpenChooseSkillPage);
				item.m_n5.visible = false;
			}
		}
		private void OpenChooseSkillPage()
        {
            // The callback passes the opened chooser window to ReplaceSkillPage with
            // PageType.ARENA_SKILL.
            UIManager.Instance.OpenWindow("UI_jineng2_win", WindowType.CenterScreenWindow, () =>
                {
                    ReplaceSkillPage.instance.onOpen(UIManager.Instance.GetWindow("UI_jineng2_win"), PageType.ARENA_SKILL);
                });
        }        
        private void OnCampWarStateSyncS(HPCampWarStateSyncS ret)
        {
            // The payload is kept, but RefreshPage immediately reloads _campWarStateSyncS from
            // CampWarManager.instance, so the manager's copy is what gets shown.
            _campWarStateSyncS = ret;
            RefreshPage();
        }
        private void RefreshPage()
        {
            m_n49.visible = false;
            m_n54.visible = false;
            RefreshSkillList();
            _campWarStateSyncS = CampWarManager.instance.CampWarStateSyncS;
            // Without MainInfo, only a debug line is logged, and the running timer and the auto
            // and join widgets stay as they were.
            if (_campWarStateSyncS.MainInfo != null)
            {
                // LeftTime and CampWarState are set before IsAuto, because IsAuto sets
                // IsJoinBattleOK, which checks the phase; in the reverse order the check would see
                // the previous phase.
                LeftTime = (int)_campWarStateSyncS.MainInfo.LeftTime;
                CampWarState = (CampStateType)_campWarStateSyncS.MainInfo.State;
                IsAuto = _campWarStateSyncS.MainInfo.IsAuto == 1 ? true : false;
                // The previous timer ID is deleted first, so only one countdown decrements
                // LeftTime even when syncs arrive in quick succession.
                TimerHeap.DelTimer(_preTimerID);
                if (LeftTime > 0)
                {
                    // The timer removes itself once LeftTime reaches 0.
                    _preTimerID = TimerHeap.AddTimer(1000, 1000, () =>
                        {
                            // Example: starting from LeftTime 3, the ticks show 2, 1 and 0 one
                            // second apart, and then the timer is deleted.
                            LeftTime--;
                            if (LeftTime <= 0)
                            {
                                TimerHeap.DelTimer(_preTimerID);
                            }
                        });
                }
                // The auto-join toggle m_n35 and its label m_n37 show only when the player's VIP
                // level is at least GameConfig.CampAutoRegisterVip.
                if (ServerDataManager.instance.mUserPlayerInfo.VipLevel < Assets.Scripts.GameLogic.GameConfig.CampAutoRegisterVip)
                {
                    m_n37.visible = m_n35.visible = false;
                }
                else
                {
                    m_n37.visible = m_n35.visible = true;
                }
            }
            else
            {
                LoggerHelper.Debug("Recieve byte MailInfo is NUll!");
            }
        }        
        private void OnChooseGuaJiBtnClick()
        {
            // Auto-join cannot be changed during CAMP_WAR_SHOW_RESULT; otherwise an empty
            // UPDATE_AUTO_CAMPWAR_STATE_C request is sent.
            if (CampWarState != CampStateType.CAMP_WAR_SHOW_RESULT)
            {
                ServerProxy.Instance.SendEmptyPakcet(code.UPDATE_AUTO_CAMPWAR_STATE_C);
            }
        }
        private void OnJoinBattleBtnClick()
        {
            ServerProxy.Instance.SendEmptyPakcet(code.ENTER_BATTLEFIELD_C);
        }
        private void OnYesterDayRankBtnClick()
        {
            List<ProtoFiles.MultiKillRankInfo> array = CampWarManager.instance.LastCampWarRankInfo.RankInfo;
            // The ranking window opens only if last war's list exists and has entries; otherwise
            // the @CampHasNoLastRank notice shows. LastCampWarRankInfo itself must already be set.
            if (array != null && array.Count != 0)
            {
                UIManager.Instance.OpenWindow("UI_ZuoRiPaiXing_win");
            }
            else
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@CampHasNoLastRank"));
            }
        }
        private void OnCloseBtnClick()
        {
            // The close button opens UI_tuanzhan01_win rather than closing this window by name.
            UIManager.Instance.OpenWindow("UI_tuanzhan01_win");
        }
        private void OnHelpBtnClick()
        {
			PageManager.ShowHelpWindow(HelpCampData.GetContent());
        }
    }
}
