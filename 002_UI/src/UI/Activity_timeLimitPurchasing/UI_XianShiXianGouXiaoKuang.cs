/*
 * Fills one row of a time-limited purchase list and handles its buy button. Init keeps the server
 * item and shows the bought count against the config limit, the first configured reward as an
 * icon, the remaining count, both prices and an optional VIP requirement. OnClickSelf rechecks VIP
 * level and purchase count against TimeLimitPurchaseData looked up by the stored item id, and only
 * then asks AcitivityService to buy.
 */
using Welrovo.Game;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Util;
using UI.CommonUI;
using UnityEngine;
using System.Collections.Generic;
using ProtoFiles;

namespace UI.Activity_timeLimitPurchasing
{
    public class UI_XianShiXianGouXiaoKuang : GComponent
    {

        public const string URL = "ui://sjoy9yi1w5ou2";

        public GImage m_n49;
        public GTextField m_n3;
        public GComponent m_n48;
        public GTextField m_n32;
        public GTextField m_n50;
        public GTextField m_n51;
        public GTextField m_n52;
        public GTextField m_n53;
        public GImage m_n55;
        public GTextField m_n54;
        public GComponent m_n56;

        private ProtoFiles.TimeLimitItem _info;

        public static UI_XianShiXianGouXiaoKuang CreateInstance()
        {
            return (UI_XianShiXianGouXiaoKuang)UIPackage.CreateObject("Activity_timeLimitPurchasing", "限时限购小框");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n49 = (GImage)GetChildAt(0);
            m_n3 = (GTextField)GetChildAt(1);
            m_n48 = (GComponent)GetChildAt(2);
            m_n32 = (GTextField)GetChildAt(3);
            m_n50 = (GTextField)GetChildAt(4);
            m_n51 = (GTextField)GetChildAt(5);
            m_n52 = (GTextField)GetChildAt(6);
            m_n53 = (GTextField)GetChildAt(7);
            m_n55 = (GImage)GetChildAt(8);
            m_n54 = (GTextField)GetChildAt(9);
            m_n56 = (GComponent)GetChildAt(10);
        }

        /// <summary>
        /// Sets _info, which OnClickSelf later needs. Only reward[0] is shown; an empty reward list
        /// or an unknown item id logs an error and leaves the icon as it was.
        /// </summary>
        public void Init(TimeLimitPurchasingModel.TimeLimitItemDetail info)
        {
            _info = info.Item;

            m_n32.text = common.getLanguageString("@BuyWithBlank");

            m_n3.text = common.getLanguageString("@BuyStr1", _info.buyTimes, info.CfgData.limitCount);
            List<ItemGridInfo3> reward = RewardData.GetRewardbyId(info.CfgData.itemId);
            if (reward.Count > 0)
            {
                ItemData itemData = ItemManager.getItemCfgById(reward[0].itemId);
                if (itemData == null)
                {
                    LoggerHelper.Error("ItemId:" + reward[0].itemId + " not exist!");
                }
                else
                {
                    (m_n56 as UI_TuBiaoKuang2).Init(itemData, reward[0].count, false, true);
                    (m_n56 as UI_TuBiaoKuang2).InitClick();
                }
            }
            else {
                LoggerHelper.Error("Rewards:" + info.CfgData.itemId + " is not exists!");
            }

            m_n50.text = common.getLanguageString("@RemainingQuantity");

            // -1 hides both the remaining-quantity label and its value; any other value, including
            // 0, is shown as text.
            if (_info.leftBuyTimes == -1) //限时生效
            {  
                m_n51.visible = false;
                m_n50.visible = false;
            }
            else 
            {
                m_n50.visible = true;
                m_n51.visible = true;
                m_n51.text = _info.leftBuyTimes.ToString();
            }

            m_n53.text = common.getLanguageString("@OriginalPrice", info.CfgData.price);
            m_n54.text = common.getLanguageString("@SalePrice", info.CfgData.curPrice);

            // A vipLimit of 0 or less hides the requirement line.
            if (info.CfgData.vipLimit > 0)
            {
                m_n52.visible = true;
                m_n52.text = common.getLanguageString("@PurchasingVipLimit", info.CfgData.vipLimit);
            }
            else
            {
                m_n52.visible = false;
            }
            // Clearing before adding keeps a single handler when a reused row is initialised
            // again.
            m_n48.onClick.Clear();
            m_n48.onClick.Add(OnClickSelf);
            
        }

        private void OnClickSelf()
        {
            TimeLimitPurchaseData data = TimeLimitPurchaseData.GetData(_info.id);
            if (ServerDataManager.instance.mUserPlayerInfo.VipLevel < data.vipLimit)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@NotEnoughVIP"));
                return;
            }

            if (_info.buyTimes == data.limitCount)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@OutOfTimes"));
                return;
            }

            AcitivityService.Instance.BuyTimeLimitItem(_info.id);
        }
    }
}
