/*
 * Drives a pre-battle window. On each show, RefreshPage rebuilds four skill slots, reads the state
 * snapshot from CampWarManager.instance and draws the countdown in m_n2, a state hint in m_n10 and
 * the auto toggle. OnInit registers for skill-refresh, state-sync and enter-battlefield events.
 * m_n6 sends ENTER_BATTLEFIELD_C, and the reply is stored in CampWarManager before
 * UI_jiliuguFight_win is opened. m_n8 toggles IsAuto, which also flips controller m_c1 and
 * disables m_n6, and it may send UPDATE_AUTO_CAMPWAR_STATE_C.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoBuf;
using ProtoFiles;
using System;
using System.Collections.Generic;
using UI.CommonUI;

namespace UI.daxinzhanchang
{
    public class UI_jiliugu_win : WindowEx
    {
        public const string URL = "ui://4w2ewq5efep10";

        public FairyGUI.Controller m_c1;
        public FairyGUI.GComponent m_n0;
        public FairyGUI.GComponent m_n1;
        public FairyGUI.GTextField m_n2;
        public FairyGUI.GList m_n3;
        public FairyGUI.GComponent m_n4;
        public FairyGUI.GTextField m_n5;
        public FairyGUI.GComponent m_n6;
        public FairyGUI.GTextField m_n7;
        public FairyGUI.GComponent m_n8;
        public FairyGUI.GTextField m_n9;
        public FairyGUI.GTextField m_n10;
        public UI_jiliugu_win() : base()
        { }
        public static UI_jiliugu_win CreateInstance()
        {
            return (UI_jiliugu_win)UIPackage.CreateObject("daxinzhanchang", "jiliugu_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Fields are bound by child index, so the package must keep these children in this
            // order and with these types, or the cast throws InvalidCastException.
            m_c1 = base.GetControllerAt(0);
            m_n0 = (FairyGUI.GComponent)base.GetChildAt(0);
            m_n1 = (FairyGUI.GComponent)base.GetChildAt(1);
            m_n2 = (FairyGUI.GTextField)base.GetChildAt(2);
            m_n3 = (FairyGUI.GList)base.GetChildAt(3);
            m_n4 = (FairyGUI.GComponent)base.GetChildAt(4);
            m_n5 = (FairyGUI.GTextField)base.GetChildAt(5);
            m_n6 = (FairyGUI.GComponent)base.GetChildAt(6);
            m_n7 = (FairyGUI.GTextField)base.GetChildAt(7);
            m_n8 = (FairyGUI.GComponent)base.GetChildAt(8);
            m_n9 = (FairyGUI.GTextField)base.GetChildAt(9);
            m_n10 = (FairyGUI.GTextField)base.GetChildAt(10);
        }

        /// <summary>
        /// Holds the last state snapshot; RefreshPage reloads it from CampWarManager.instance on
        /// every show.
        /// </summary>
        private HPCampWarStateSyncS _campWarStateSyncS { get; set; }

        private CampStateType _campWarState { get; set; }
        public CampStateType CampWarState
        {
            get { return _campWarState; }
            set
            {
                _campWarState = value;
                // CLOSED and PREPARE share one hint and SHOW_RESULT has another; any other state
                // leaves m_n10 as it was, which RefreshPage has just hidden.
                if (value == CampStateType.CAMP_WAR_CLOSED || value == CampStateType.CAMP_WAR_PREPARE)
                {
                    m_n10.text = common.getLanguageString("@BeforeCampFightStart");
                    m_n10.visible = true;
                }
                else if (value == CampStateType.CAMP_WAR_SHOW_RESULT)
                {
                    m_n10.text = common.getLanguageString("@BeforeCampFightEnd");
                    m_n10.visible = true;
                }
            }
        }

        /// <summary>
        /// Id of the countdown timer; RefreshPage deletes it before it starts a new one.
        /// </summary>
        private uint _preTimerID { get; set; }
        private int _leftTime { get; set; }
        public int LeftTime
        {
            get { return _leftTime; }
            set
            {
                // Every set shows m_n2 and reformats its text, so each timer tick redraws the
                // countdown.
                _leftTime = value;
                m_n2.visible = true;
                m_n2.text = ShowTimerHelper.instance.ShowTimerStr(value);
            }
        }

        private bool _isAuto { get; set; }
        /// <summary>
        /// The join button is disabled while auto is on.
        /// </summary>
        public bool IsAuto
        {
            get { return _isAuto; }
            set
            {
                _isAuto = value;
                (m_n8 as GButton).selected = value;
                // Controller page 1 while auto is on and page 0 while it is off; the button
                // selection is also set here, so any code that assigns IsAuto keeps m_n8 in step.
                m_c1.SetSelectedIndex(value ? 1 : 0);
                m_n6.enabled = !value;
            }
        }

        protected override void OnInit()
        {
            base.OnInit();
            // RefreshSkillList runs again each time the skill-refresh event fires, so the slots
            // follow the fight skill list without reopening the window.
            EventDispatcher.AddEventListener(Events.UIEvents.MultiEliteEvents.MultiBattleRefreshSkill, RefreshSkillList);
            EventDispatcher.AddEventListener<HPCampWarStateSyncS>(Events.UIEvents.MultiEliteEvents.CampWarStateSyncS, OnCampWarStateSyncS);
            // The enter reply is handled here; the join click only sends the request.
            EventDispatcher.AddEventListener<HPEnterBattleFieldRet>(Events.UIEvents.MultiEliteEvents.EnterBattleFieldRet, OnEnterBattleFieldRet);
            m_n4.onClick.Add(OnYesterDayRankBtnClick);
            m_n6.onClick.Add(OnJoinBattleBtnClick);
            m_n8.onClick.Add(OnChooseGuaJiBtnClick);
            m_n1.onClick.Add(OnHelpBtnClick);
            m_n0.onClick.Add(OnCloseBtnClick);
        }

        void OnEnterBattleFieldRet(HPEnterBattleFieldRet obj)
        {
            CampWarManager.instance.EnterBattleFieldInfo = obj;
            UIManager.Instance.OpenWindow("UI_jiliuguFight_win");
        }

        protected override void OnShown()
        {
            base.OnShown();
            // The page is rebuilt on every show, not once in OnInit, so reopening picks up the
            // latest manager state.
            RefreshPage();
        }

        private void RefreshSkillList()
        {
            // Because the list is cleared first, an oversized skill list leaves it empty after the
            // early return.
            m_n3.RemoveChildrenToPool();
            List<int> skillList = Assets.Scripts.GameLogic.Skill.SkillManager.instance.getFightSkillList();
            // More than four skills is only logged, and no slot is drawn.
            if (skillList.Count > 4)
            {
                LoggerHelper.Debug("SkillManager.instance.getFightSkillList() > 4");
                return;
            }
            // There are always four slots: with 2 skills, slots 0 and 1 get icons and slots 2 and
            // 3 get no icon url here.
            for (int i = 0; i < 4; ++i)
            {
                UI_KeDianJiJiNengKuang item = (UI_KeDianJiJiNengKuang)m_n3.AddItemFromPool();
                if (i < skillList.Count)
                {
                    // The stored skill id goes through GetPlayerRealSkillId before its icon name
                    // is looked up.
                    string skillIconStr = SkillData.GetSkillIcon(Assets.Scripts.GameLogic.Page.ReplaceSkillPage.instance.GetPlayerRealSkillId(skillList[i]));
                    item.m_n3.url = UIManager.GetItemURL("SkillIcon", Utils.GetRealIconName(skillIconStr));
                }
                // Every slot, empty or filled, opens the skill choice window.
                item.onClick.Add(OpenChooseSkillPage);
                item.m_n5.visible = false;
                item.m_n4.visible = false;
            }
        }

        private void OpenChooseSkillPage()
        {
            // The callback passes the UI_jineng2_win window and PageType.ARENA_SKILL to
            // ReplaceSkillPage.onOpen.
            UIManager.Instance.OpenWindow("UI_jineng2_win", WindowType.CenterScreenWindow, () =>
            {
                Assets.Scripts.GameLogic.Page.ReplaceSkillPage.instance.onOpen(UIManager.Instance.GetWindow("UI_jineng2_win"), Assets.Scripts.GameLogic.Page.PageType.ARENA_SKILL);
            });
        }

        private void OnCampWarStateSyncS(HPCampWarStateSyncS ret)
        {
            // Only stores the snapshot; nothing is redrawn until the next RefreshPage.
            _campWarStateSyncS = ret;
        }

        private void RefreshPage()
        {
            // Both start hidden; LeftTime and CampWarState show them again only when MainInfo is
            // present and, for m_n10, only when the state has a hint.
            m_n2.visible = false;
            m_n10.visible = false;
            RefreshSkillList();
            _campWarStateSyncS = CampWarManager.instance.CampWarStateSyncS;
            // Without MainInfo, the countdown, hint, auto state and VIP check are all skipped and
            // only a debug line is logged.
            if (_campWarStateSyncS.MainInfo != null)
            {
                LeftTime = _campWarStateSyncS.MainInfo.LeftTime;
                CampWarState = (CampStateType)_campWarStateSyncS.MainInfo.State;
                // The server sends auto as an int, and only 1 counts as on.
                IsAuto = _campWarStateSyncS.MainInfo.IsAuto == 1 ? true : false;
                // The old countdown is removed before a new one starts, so showing the window
                // again does not stack timers.
                TimerHeap.DelTimer(_preTimerID);
                if (LeftTime > 0)
                {
                    // Each tick decrements LeftTime through its setter; at 0 the timer deletes
                    // itself.
                    _preTimerID = TimerHeap.AddTimer(1000, 1000, () =>
                    {
                        LeftTime--;
                        if (LeftTime <= 0)
                        {
                            TimerHeap.DelTimer(_preTimerID);
                        }
                    });
                }
                // The auto toggle is shown only at or above the configured VIP level: with
                // CampAutoRegisterVip 3, VIP 2 hides m_n8 and VIP 3 shows it.
                if (ServerDataManager.instance.mUserPlayerInfo.VipLevel < Assets.Scripts.GameLogic.GameConfig.CampAutoRegisterVip)
                {
                    m_n8.visible = false;
                }
                else
                {
                    m_n8.visible = true;
                }
            }
            else
            {
                LoggerHelper.Debug("Recieve byte MailInfo is NUll!");
            }
        }

        /// <summary>
        /// Only the player's own click sends the auto-join request, when the VIP level is high
        /// enough and the battle has not ended.
        /// </summary>
        private void OnChooseGuaJiBtnClick()
        {
            // The toggle happens before the check, so when no request is sent the local state
            // still flips.
            IsAuto = !IsAuto;
            if (CampWarState != CampStateType.CAMP_WAR_SHOW_RESULT && ServerDataManager.instance.mUserPlayerInfo.VipLevel >= Assets.Scripts.GameLogic.GameConfig.CampAutoRegisterVip)
            {
                ServerProxy.Instance.SendEmptyPakcet(code.UPDATE_AUTO_CAMPWAR_STATE_C);
            }
        }

        private void OnJoinBattleBtnClick()
        {
            // The reply arrives as the EnterBattleFieldRet event and is handled by
            // OnEnterBattleFieldRet.
            ServerProxy.Instance.SendEmptyPakcet(code.ENTER_BATTLEFIELD_C, false);
        }

        private void OnYesterDayRankBtnClick()
        {
            List<MultiKillRankInfo> list = CampWarManager.instance.LastCampWarRankInfo.RankInfo;
            // The window opens only when the last rank list exists and has at least one entry;
            // otherwise a localized notice is shown.
            if (list != null && list.Count > 0)
            {
                UIManager.Instance.OpenWindow("UI_yesterdayRank");
            }
            else
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@CampHasNoLastRank"));
            }
        }

        private void OnCloseBtnClick()
        {
            UIManager.Instance.OpenWindow("UI_zhuye_win");
        }

        private void OnHelpBtnClick()
        {

        }
    }
}
