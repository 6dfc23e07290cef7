/*
 * Shows a two-sided bet for one unit. A RefreshInvestment event supplies a unit id, a round and a
 * flag, and RefreshContent looks up the unit, fills m_n5 with win rewards and m_n6 with fail
 * rewards from that round's InvestRewardData, names the two side buttons and sets up the bet
 * button. If no bet has been placed, the player picks a side with m_n1 or m_n2, and m_n7 raises
 * InvestTeam with the stored unit id and the chosen id. The four private int fields carry that
 * state from the refresh to the clicks.
 */
using FairyGUI;
using System;
using System.Collections.Generic;
using FairyGUI.Utils;
using ProtoBuf;
using UnityEngine;

namespace UI.mercenaryUI
{
	public class UI_InvestMent_win : WindowEx
	{
		public const string URL = "ui://6hdk04k7r305s";

		public GGraph m_n0;
		public GComponent m_n1;
		public GComponent m_n2;
		public GComponent m_n4;
		public GList m_n5;
		public GList m_n6;
		public GComponent m_n7;

        /// <summary>
        /// Unit id from the latest refresh, passed back with the bet in OnClickInvest.
        /// </summary>
        int _id;
        int _leftId;
        int _rightId;
        int _selectGuildId;

		public UI_InvestMent_win()
		{
		}

		public static UI_InvestMent_win CreateInstance()
		{
			return (UI_InvestMent_win)UIPackage.CreateObject("mercenaryUI", "InvestMent_win");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);


			m_n0 = (GGraph)this.GetChildAt(0);
			m_n1 = (GComponent)this.GetChildAt(1);
			m_n2 = (GComponent)this.GetChildAt(2);
			m_n4 = (GComponent)this.GetChildAt(3);
			m_n5 = (GList)this.GetChildAt(4);
			m_n6 = (GList)this.GetChildAt(5);
			m_n7 = (GComponent)this.GetChildAt(6);
		}
			
		protected override void OnInit()
		{
			base.OnInit();
            Welrovo.Util.EventDispatcher.AddEventListener<int, int, bool>(Welrovo.Util.Events.UIEvents.Guild.RefreshInvestment, RefreshContent);
            m_n4.onClick.Add(OnClickClose);
		}

        public override void Dispose()
        {
            base.Dispose();
            Welrovo.Util.EventDispatcher.RemoveEventListener<int, int, bool>(Welrovo.Util.Events.UIEvents.Guild.RefreshInvestment, RefreshContent);
            m_n4.onClick.Remove(OnClickClose);
            // The handlers on m_n1, m_n2 and m_n7 are added in RefreshContent rather than OnInit,
            // so they are cleared here as a whole instead of being removed one by one.
            m_n1.onClick.Clear();
            m_n2.onClick.Clear();
            m_n7.onClick.Clear();
        }

        void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_InvestMent_win");
        }

        //展示内容
        void RefreshContent(int id, int round, bool isLast)
        {
            _id = id;
            ProtoFiles.AFUnit info = ABManager.Instance.GetAFUnitById(id, isLast);
            // When no unit is found, the lists, names and buttons keep whatever the previous
            // refresh set.
            if (info == null)
                return;
            m_n5.RemoveChildrenToPool();
            for (var i = 0; i < Welrovo.GameData.GameData<Welrovo.GameData.InvestRewardData>.dataMap[round].winReward.Count; i++)
            {
                UI.CommonUI.UI_TuBiaoKuang2 box = m_n5.AddItemFromPool() as UI.CommonUI.UI_TuBiaoKuang2;
                // Each reward entry has the form "id_count_type" split on '_'. For example,
                // "1000105_3_2" gives itemId 1000105, count 3 and type 2, and the box receives 100
                // because integer division by 10000 drops the remainder.
                string[] spit = Welrovo.GameData.GameData<Welrovo.GameData.InvestRewardData>.dataMap[round].winReward[i].Split('_');
                if (spit.Length < 3)
                {
                    Welrovo.Util.LoggerHelper.Error("InvestRewardData Round " + round.ToString() + "winReward " + i.ToString() + " is not right");
                    continue;
                }
                int itemId, count, type;
                if (int.TryParse(spit[0], out itemId) && int.TryParse(spit[1], out count) && int.TryParse(spit[2], out type))
                {
                    // Win boxes pass true as the fourth argument and fail boxes below pass false;
                    // apart from the target list, that flag is the only difference between the two
                    // loops.
                    box.Init(itemId / 10000, count, type, true, false);
                }
                else
                {
                    Welrovo.Util.LoggerHelper.Error("InvestRewardData Round " + round.ToString() + "winReward " + i.ToString() + " is not right");
                    continue;
                }
            }
            //展示失败奖励
            m_n6.RemoveChildrenToPool();
            for (var i = 0; i < Welrovo.GameData.GameData<Welrovo.GameData.InvestRewardData>.dataMap[round].failReward.Count; i++)
            {
                UI.CommonUI.UI_TuBiaoKuang2 box = m_n6.AddItemFromPool() as UI.CommonUI.UI_TuBiaoKuang2;
                string[] spit = Welrovo.GameData.GameData<Welrovo.GameData.InvestRewardData>.dataMap[round].failReward[i].Split('_');
                if (spit.Length < 3)
                {
                    Welrovo.Util.LoggerHelper.Error("InvestRewardData Round " + round.ToString() + "winReward " + i.ToString() + " is not right");
                    continue;
                }
                int itemId, count, type;
                if (int.TryParse(spit[0], out itemId) && int.TryParse(spit[1], out count) && int.TryParse(spit[2], out type))
                {
                    box.Init(itemId / 10000, count, type, false, false);
                }
                else
                {
                    Welrovo.Util.LoggerHelper.Error("InvestRewardData Round " + round.ToString() + "winReward " + i.ToString() + " is not right");
                    continue;
                }
            }
            //设置名字
            (m_n1 as UI.CommonUI.UI_KeDianJiTuBiaoKuang).Init(info.LeftName);
            (m_n2 as UI.CommonUI.UI_KeDianJiTuBiaoKuang).Init(info.RightName);
            //展示是否已投注，。投注按钮状态,绑定按钮点击事件
            
            if (ABManager.Instance.hasBet)
            {
                if (info.InvestedId != 0)
                {
                    // Any nonzero InvestedId other than LeftId selects the right side. Both sides
                    // are then made untouchable so the shown choice cannot change.
                    if (info.LeftId == info.InvestedId)
                    {
                        (m_n1 as GButton).selected = true;
                    }
                    else
                    {
                        (m_n2 as GButton).selected = true;
                    }
                    m_n1.touchable = false;
                    m_n2.touchable = false;
                }
                // Once a bet exists, the bet button is relabelled and disabled, whether or not a
                // side is shown as chosen.
                m_n7.text = common.getLanguageString("@ABHasBet");
                m_n7.enabled = false;
            }
            else
            {
                m_n1.touchable = true;
                m_n2.touchable = true;
                _leftId = info.LeftId;
                _rightId = info.RightId;
                m_n7.text = common.getLanguageString("@ABBet");
                m_n7.enabled = true;
                m_n1.onClick.Add(OnClickLeft);
                m_n2.onClick.Add(OnClickRight);
                m_n7.onClick.Add(OnClickInvest);
                (m_n1 as GButton).selected = true;
                OnClickLeft();
            }
        }

        //左边按钮
        void OnClickLeft()
        {
            // Clearing the other button keeps only one side marked; OnClickRight mirrors this for
            // the right side.
            _selectGuildId = _leftId;
            (m_n2 as GButton).selected = false;
        }

        void OnClickRight()
        {
            _selectGuildId = _rightId;
            (m_n1 as GButton).selected = false;
        }

        void OnClickInvest()
        {
            // This only raises InvestTeam with the unit id and chosen id; the window neither sends
            // a packet itself nor changes its own state here.
            Welrovo.Util.EventDispatcher.TriggerEvent<int,int>(Welrovo.Util.Events.GuildEvents.GuildBattle.InvestTeam, _id, _selectGuildId);
        }
    }
}
