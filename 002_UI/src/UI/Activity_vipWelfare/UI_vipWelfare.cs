/*
 * Shows the VIP welfare panel: one list row per VipWelfareData entry with its reward icons, plus a
 * claim button and a recharge button. OnEnter builds the list, hooks both buttons, asks the server
 * for the claim status and subscribes to the info and reward replies. Both reply handlers write
 * HasGetAward, whose setter keeps the claim button m_n26 disabled while the reward counts as
 * claimed. The claim click reads the same flag and the player's VipLevel to choose between showing
 * a message and sending an award request.
 */
using System.Collections.Generic;

using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Util;
using Welrovo.Game;
using ProtoFiles;
using Welrovo.GameData;

namespace UI.Activity_vipWelfare
{
    /// <summary>
    /// vip福利界面
    /// </summary>
    public class UI_vipWelfare : GComponent
    {
        public GImage m_n1;
        public GImage m_n10;
        public GImage m_n2;
        public GTextField m_n6;
        public GImage m_n36;
        public GImage m_n11;
        public GList m_n20;
        public GImage m_n4;
        public GComponent m_n26;
        public GImage m_n45;
        public GComponent m_n28;
        public GTextField m_n23;
        public GTextField m_n24;
        public GTextField m_n32;
        public GImage m_n49;
        public GComponent m_n50;

        /// <summary>
        /// 对应fairyGUI的URL
        /// </summary>
        public const string URL = "ui://swbqnm1hyw6p1";

        /// <summary>
        /// fairyGUI的加载方法
        /// </summary>
        /// <returns>fairyGUI生成的对象</returns>
        public static UI_vipWelfare CreateInstance()
        {
            return (UI_vipWelfare)UIPackage.CreateObject("Activity_vipWelfare", "vipWelfare");
        }

        /// <summary>
        /// 是否已经领取过奖励，领取后领取按钮不可用
        /// </summary>
        private bool HasGetAward
        {
            get
            {
                return _hasGetAward;
            }
            set
            {
                _hasGetAward = value;
                // Writing through HasGetAward keeps the claim button in step: true disables m_n26
                // and false enables it. Assigning _hasGetAward directly would skip this.
                m_n26.enabled = !value;
            }
        }

        /// <summary>
        /// Backing value for HasGetAward. It stays false until a server reply sets it.
        /// </summary>
        private bool _hasGetAward { get; set; }

        /// <summary>
        /// fairyGUI自动生成的加载初始化方法
        /// </summary>
        /// <param name="xml">GUI数据</param>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (GImage)this.GetChildAt(0);
            m_n10 = (GImage)this.GetChildAt(1);
            m_n2 = (GImage)this.GetChildAt(2);
            m_n6 = (GTextField)this.GetChildAt(3);
            m_n36 = (GImage)this.GetChildAt(4);
            m_n11 = (GImage)this.GetChildAt(5);
            m_n20 = (GList)this.GetChildAt(6);
            m_n4 = (GImage)this.GetChildAt(7);
            m_n26 = (GComponent)this.GetChildAt(8);
            m_n45 = (GImage)this.GetChildAt(9);
            m_n28 = (GComponent)this.GetChildAt(10);
            m_n23 = (GTextField)this.GetChildAt(11);
            m_n24 = (GTextField)this.GetChildAt(12);
            m_n32 = (GTextField)this.GetChildAt(13);
            m_n49 = (GImage)this.GetChildAt(14);
            m_n50 = (GComponent)this.GetChildAt(15);
        }

        /// <summary>
        /// 进入界面
        /// </summary>
        public void OnEnter()
        {
            InitUi();

            m_n28.onClick.Add(OnRechargeClick);
            m_n26.onClick.Add(OnGetVipWelfareClick);

            // The reply comes back through the VipWelfareInfo event and is handled by
            // OnVipWelfareInfoRet.
            ServerProxy.Instance.SendEmptyPakcet(code.VIP_WELFARE_INFO_C);

            EventDispatcher.AddEventListener<HPVipWelfareInfoRet>(Events.ActivityEvents.VipWelfareInfo, OnVipWelfareInfoRet);
            EventDispatcher.AddEventListener<HPVipWelfareRewardRet>(Events.ActivityEvents.VipWelfareReward, OnVipWelfareRewardRet);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitUi()
        {
            InitLanguage();

            // Returning the old rows to the pool first lets InitUi run again without doubling the
            // rows.
            m_n20.RemoveChildrenToPool();

            // Each key is both the level label shown on the row and the value compared with the
            // player's VipLevel. Rows appear in the data map's key order.
            foreach (var kv in GameData<VipWelfareData>.dataMap)
            {
                UI_VIPFuLiXiaoKuang item = m_n20.AddItemFromPool() as UI_VIPFuLiXiaoKuang;
                item.m_n4.RemoveChildrenToPool();
                item.m_n2.text = kv.Key.ToString();
                // Only the row whose key equals the current VipLevel shows m_n5, and every other
                // row hides it. Setting both branches stops a pooled row from an earlier build
                // keeping a stale marker.
                if (kv.Key.Equals(ServerDataManager.instance.mUserPlayerInfo.VipLevel))
                {
                    item.m_n5.visible = true;
                }
                else
                {
                    item.m_n5.visible = false;
                }
                List<string> rewardStr = kv.Value.awardStr;
                foreach (var rewardItem in rewardStr)
                {
                    // Each reward string is split on '_'. Parts 1 and 2 are parsed as item id and
                    // count, and part 0 is not read. For example, "1_1001_5" shows item 1001 with
                    // count 5. A string with fewer than three parts, or with a non-numeric part,
                    // throws here.
                    string[] itemInfos = rewardItem.Split('_');
                    UI.CommonUI.UI_TuBiaoKuang2 rewardIcon = item.m_n4.AddItemFromPool() as UI.CommonUI.UI_TuBiaoKuang2;
                    PageManager.ShowGoods(rewardIcon, int.Parse(itemInfos[1]), int.Parse(itemInfos[2]), true, true);
                }
            }

            // Scrolls to list index VipLevel − 1, so level 3 brings item 2 into view. Levels 0 and
            // 1 leave the list where it is.
            if (ServerDataManager.instance.mUserPlayerInfo.VipLevel >= 2)
            {
                m_n20.ScrollToView(ServerDataManager.instance.mUserPlayerInfo.VipLevel - 1);
            }
            ServerProxy.Instance.SendEmptyPakcet(code.VIP_WELFARE_INFO_C);
        }

        /// <summary>
        /// 界面语言
        /// </summary>
        private void InitLanguage()
        {
            m_n6.text = common.getLanguageString("@VipWelfare");
            m_n23.text = common.getLanguageString("@RechargeTitle");
            m_n24.text = common.getLanguageString("@Receive");
            m_n32.text = common.getLanguageString("@vipfulides");
        }

        /// <summary>
        /// 接收到领取信息
        /// </summary>
        /// <param name="obj"></param>
        private void OnVipWelfareInfoRet(HPVipWelfareInfoRet obj)
        {
            // Only awardStatus 1 counts as claimed here. Any other value re-enables the button.
            HasGetAward = obj.awardStatus == 1 ? true : false;
        }

        /// <summary>
        /// 接收到领取返回
        /// </summary>
        /// <param name="obj"></param>
        private void OnVipWelfareRewardRet(HPVipWelfareRewardRet obj)
        {
            // Here the test runs the other way round: only 0 means not claimed, and every other
            // status counts as claimed.
            if (obj.awardStatus == 0)
            {
                this.HasGetAward = false;
            }
            else
            {
                this.HasGetAward = true;
            }
            // Raised after every reward reply, whatever the status, with the arguments 2 and
            // false.
            EventDispatcher.TriggerEvent<int, bool>(Events.ActivityEvents.ShowRedPoint, 2, false);
        }

        /// <summary>
        /// 领取福利
        /// </summary>
        private void OnGetVipWelfareClick()
        {
            // The checks run in order. Level 0 gets the not-enough message. Next, a set
            // HasGetAward gets the already-received message. Only otherwise is VIP_WELFARE_AWARD_C
            // sent, and its reply returns through OnVipWelfareRewardRet.
            if (ServerDataManager.instance.mUserPlayerInfo.VipLevel != 0)
            {
                if (HasGetAward)
                {
                    UIManager.Instance.ShowConfirmWin(common.getLanguageString("@VipWelfareAlreadyReceive"));
                }
                else
                {
                    ServerProxy.Instance.SendEmptyPakcet(code.VIP_WELFARE_AWARD_C);
                }
            }
            else
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@VipLevelNotEnough"));
            }
        }

        /// <summary>
        /// 前往充值
        /// </summary>
        private void OnRechargeClick()
        {
            UIManager.Instance.OpenWindow("UI_ChongZhi_win", false, true);
        }

    }
}
