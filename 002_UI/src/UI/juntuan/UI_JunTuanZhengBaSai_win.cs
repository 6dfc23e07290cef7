/*
 * Runs the guild tournament team-selection window. It lists one UI_JunTuanZhengBaSaiXiaoKuang row
 * per team and counts down the remaining stage time. OnInit subscribes RefreshInfo to
 * RefreshTeamEnter, and the list and countdown are filled only when that event fires. RefreshInfo
 * restarts a repeating timer that lowers the remaining seconds each minute and closes the window
 * at zero. Dispose deletes the timer and removes the subscriptions.
 */
using System.Collections.Generic;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using ProtoBuf;
using ProtoFiles;
using Welrovo.Util;
using Events = Welrovo.Util.Events;

namespace UI.juntuan
{
	public class UI_JunTuanZhengBaSai_win : WindowEx
	{
		public const string URL = "ui://upo8phdpnlrw2o";
		

		public GImage m_n35;
		public GImage m_n0;
		public GImage m_n36;
		public GImage m_n1;
		public GImage m_n32;
		public GImage m_n3;
		public GTextField m_n7;
		public GComponent m_n18;
		public GTextField m_n19;
		public GImage m_n11;
		public GList m_n15;
		public GComponent m_n21;
		public GImage m_n34;
		public GTextField m_n23;
		public GTextField m_n33;
        /// <summary>
        /// This holds the id of the current countdown timer, and both RefreshInfo and Dispose
        /// delete it by this id.
        /// </summary>
        private uint _timer;
		public static UI_JunTuanZhengBaSai_win CreateInstance()
		{
			return (UI_JunTuanZhengBaSai_win)UIPackage.CreateObject("juntuan", "军团争霸赛_win");
		}

		/// <summary>
		/// Children are bound by position 0 to 14, so this must match the layout order in the
		/// package.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n35 = (GImage)this.GetChildAt(0);
			m_n0 = (GImage)this.GetChildAt(1);
			m_n36 = (GImage)this.GetChildAt(2);
			m_n1 = (GImage)this.GetChildAt(3);
			m_n32 = (GImage)this.GetChildAt(4);
			m_n3 = (GImage)this.GetChildAt(5);
			m_n7 = (GTextField)this.GetChildAt(6);
			m_n18 = (GComponent)this.GetChildAt(7);
			m_n19 = (GTextField)this.GetChildAt(8);
			m_n11 = (GImage)this.GetChildAt(9);
			m_n15 = (GList)this.GetChildAt(10);
			m_n21 = (GComponent)this.GetChildAt(11);
			m_n34 = (GImage)this.GetChildAt(12);
			m_n23 = (GTextField)this.GetChildAt(13);
			m_n33 = (GTextField)this.GetChildAt(14);
		}

		protected override void OnInit()
		{
			base.OnInit();

            EventDispatcher.AddEventListener(Events.UIEvents.Guild.RefreshTeamEnter, RefreshInfo);
			m_n21.onClick.Add(OnClickClose);
            m_n15.RemoveChildren();
            m_n15.scrollPane.bouncebackEffect = false;
            m_n18.onClick.Add(OnClickCheckInfo);
            m_n7.text = common.getLanguageString("@GuildTournament");
            m_n19.text = common.getLanguageString("@TeamInformation");
            m_n23.text = common.getLanguageString("@TournamentSelectionPeriod1");
		}

		public override void Dispose()
		{
            // The timer is deleted first, so its callback cannot touch the window once disposal
            // has begun.
            TimerHeap.DelTimer(_timer);
			base.Dispose();
            EventDispatcher.RemoveEventListener(Events.UIEvents.Guild.RefreshTeamEnter, RefreshInfo);
			m_n21.onClick.Remove(OnClickClose);
            m_n18.onClick.Remove(OnClickCheckInfo);
		}



        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_JunTuanZhengBaSai_win");
        }

        private void RefreshInfo()
        {
            // Without team sizes or guild info, nothing can be listed, so the refresh stops after
            // logging and leaves the earlier contents in place.
            if (ABManager.Instance.TeamSize == null || GuildDataManager.Instance.AllianceInfo.commonInfo == null)
            {
                LoggerHelper.Error("ABManager TeamSize Is null or GuildDataManager commonInfo is null", true);
                return;
            }
            // The remaining stage time is kept in seconds, and the timer callback's closure
            // captures and lowers it.
            int time = ABManager.Instance.StageLeftTime;
            // The earlier timer is deleted before a new one starts, so each refresh leaves only
            // one countdown running.
            TimerHeap.DelTimer(_timer);
            // The first tick comes after 60 seconds and then repeats every 60 seconds, so m_n33 is
            // not set until a minute after a refresh. For example, 150 seconds becomes 90, then
            // 30, then clamps to 0, and at 0 the window closes.
            _timer = TimerHeap.AddTimer(60 * 1000, 60 * 1000, () =>
            {
                time -= 60;
                if (time <= 0)
                {
                    time = 0;
                }
                m_n33.text = FreeTypeData.GetContent(115, common.getLanguageString("@finish"), common.second2DateString(time));
                if (time == 0)
                {
                    TimerHeap.DelTimer(_timer);
                    OnClickClose();
                }
            });

            // Rows go back to the pool before the list is rebuilt, and each row gets its 0-based
            // team position.
            m_n15.RemoveChildrenToPool();
            for (int i = 0; i < ABManager.Instance.TeamSize.Count; i++)
            {
                UI_JunTuanZhengBaSaiXiaoKuang item = m_n15.AddItemFromPool() as UI_JunTuanZhengBaSaiXiaoKuang;
                item.Init(i);
            }
        }

        private void OnClickCheckInfo()
        {
            PageManager.ViewTeamDetail(GuildDataManager.Instance.GetGuildID());
        }
	}
}
