/*
 * Reward box with two modes selected through m_c1. Init(round, isWin) shows page 0 with the bet
 * win or fail title and the rewards that InvestRewardData holds for that round.
 * Init(AllianceItemInfo) shows page 1 with a guild name, the rewards from AllianceBattleRewardData
 * for its Result, and a button that opens that guild's team detail. Both overloads rebuild the
 * m_n29 list from the pool and read reward strings of the form type_value_levelLimit.
 */
using System;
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
    /// 获胜奖励小框
    /// </summary>
    public class UI_HuoShengJiangLiXiaoKuang : GButton
    {
        public  Controller m_c1;
        public  GImage m_n27;
        public  GImage m_n0;
        public  GList m_n29;
        public  GImage m_n28;
        public  GTextField m_n5;
        public  UI_ZhanBaoJieMianTuBiaoAnNiu2 m_n32;
        public  GTextField m_n33;
        public const string URL = "ui://upo8phdpnlrw2r";
        
        public static UI_HuoShengJiangLiXiaoKuang CreateInstance() 
        {
          return (UI_HuoShengJiangLiXiaoKuang)UIPackage.CreateObject("juntuan","获胜奖励小框");
        }
        
        /// <summary>
        /// Set only by Init(AllianceItemInfo); OnClickCheckInfo reads its Id, and that handler is
        /// attached only in the same overload.
        /// </summary>
        private AllianceItemInfo _info;

        /// <summary>
        /// Children are bound by index, so the casts depend on the package order; index 5 must be a
        /// UI_ZhanBaoJieMianTuBiaoAnNiu2.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
          base.ConstructFromXML(xml);
          m_c1 = GetControllerAt(0);
          m_n27 = (GImage)GetChildAt(0);
          m_n0 = (GImage)GetChildAt(1);
          m_n29 = (GList)GetChildAt(2);
          m_n28 = (GImage)GetChildAt(3);
          m_n5 = (GTextField)GetChildAt(4);
          m_n32 = (UI_ZhanBaoJieMianTuBiaoAnNiu2)GetChildAt(5);
          m_n33 = (GTextField)GetChildAt(6);
        }
        
        public void Init(int round, bool isWin)
        {
            m_c1.SetSelectedIndex(0);
            m_n5.text = isWin ? common.getLanguageString("@ABBetWin") : common.getLanguageString("@ABBetFail");
            m_n29.RemoveChildrenToPool();
            // A round missing from InvestRewardData is logged and leaves the list empty.
            if (InvestRewardData.dataMap.ContainsKey(round))
            {
                var reward = isWin
                    ? InvestRewardData.dataMap[round].winReward
                    : InvestRewardData.dataMap[round].failReward;
                for (int i = 0; i < reward.Count; i++)
                {
                    var item = m_n29.AddItemFromPool() as UI_TuBiaoKuang2;
                    // Each entry is split on '_' into type, value and levelLimit; for
                    // "20003_50_10" the item gets 20003 / 10000 = 2 (integer division), 50 and 10.
                    // Entries with fewer than three parts or a non-integer part are logged and
                    // skipped.
                    var content = reward[i].Split('_');
                    if (content.Length < 3)
                    {
                        LoggerHelper.Error("InvestRewardData Round " + round + "winReward " + i + " is not right");
                        continue;
                    }
                    int type;
                    int value;
                    int levelLimit;
                    if (int.TryParse(content[0], out type) && int.TryParse(content[1], out value) && int.TryParse(content[2], out levelLimit))
                    {
                        item.Init(type / 10000, value, levelLimit);
                    }
                    else
                    {
                        LoggerHelper.Error("InvestRewardData Round " + round + "winReward " + i + " is not right");
                        continue;
                    }
                }
            }
            else
            {
                LoggerHelper.Error("round:" + round + " not found in InvestRewardData");
            }
        }
        
        public void Init(AllianceItemInfo info)
        {
            // Page 1 is the guild reward layout, with the name in m_n33 and the detail button
            // m_n32.
            m_c1.SetSelectedIndex(1);
            _info = info;
            m_n33.text = info.Name;
            m_n5.text = common.getLanguageString("@Reward");
            m_n29.RemoveChildrenToPool();
            m_n29.scrollPane.bouncebackEffect = false;
            LoggerHelper.Error(info.Result);
            // The rewards depend on the guild's Result, and the same parsing rules as in the round
            // overload apply.
            var list = AllianceBattleRewardData.GetReward(info.Result);
            for (int i = 0; i < list.Count; i++)
            {
                var item = m_n29.AddItemFromPool() as UI_TuBiaoKuang2;
                var content = list[i].Split('_');
                if (content.Length < 3)
                {
                    LoggerHelper.Error("AllianceBattleRewardData  id:" + i + " is not right");
                    continue;
                }
                int type;
                int value;
                int levelLimit;
                if (int.TryParse(content[0], out type) && int.TryParse(content[1], out value) && int.TryParse(content[2], out levelLimit))
                {
                    item.Init(type / 10000, value, levelLimit);
                }
                else
                {
                    LoggerHelper.Error("AllianceBattleRewardData  id:" + i + " is not right");
                    continue;
                }
            }
            // Clearing first keeps a single handler when the box is reused; ButtonMode.Common
            // makes m_n32 act as a plain click button rather than a toggle.
            m_n32.onClick.Clear();
            m_n32.mode = ButtonMode.Common;
            m_n32.onClick.Add(OnClickCheckInfo);
        }
        
        void OnClickCheckInfo()
        {
            PageManager.ViewTeamDetail(_info.Id);
        }
    }
}
