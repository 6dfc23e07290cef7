/*
 * Drives a merge window for a range of goods IDs. Clicking a choice raises a ChooseMergeStone
 * event, and this window handles it by validating the item, parsing its level-up cost and filling
 * the labels and button states. _curGoodsID, _curUseCount and _curCost hold the current selection
 * between events. Both merge buttons spend the current item through ItemOprHelper.useItem and then
 * call RefreshContent, which also runs on OnShown and on the RefreshMergeStone event. Listeners
 * and click handlers added in OnInit are removed in Dispose, so the two lists must stay paired.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Game;
using Welrovo.Util;
using Welrovo.GameData;
using ProtoFiles;
using Assets.Scripts.GameLogic;


namespace UI.wujiangshengxing
{
    public class UI_HeChengBingFa_win : WindowEx
    {
        public const string URL = "ui://qknogobsgkbq4";

        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GTextField m_n3;
        public GComponent m_n4;
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GTextField m_n10;
        public GImage m_n12;
        public GTextField m_n14;
        public UI_BingFaShu m_n21;
        public GComponent m_n22;
        public GTextField m_n23;
        public GComponent m_n24;
        public GTextField m_n25;
        public GTextField m_n26;
        public GTextField m_n27;
        public GTextField m_n28;

        /// <summary>
        /// Goods ID of the current selection; RefreshContent re-applies it, and a value of 0 skips
        /// that step.
        /// </summary>
        private int _curGoodsID;

        /// <summary>
        /// Amount the multi-merge button spends, set in ChooseMergeStone: either 10 or the whole
        /// held count.
        /// </summary>
        private int _curUseCount;

        /// <summary>
        /// Holds the cost kind parsed from levelUpCost, not the cost amount.
        /// </summary>
        private int _curCost;


        public static UI_HeChengBingFa_win CreateInstance()
        {
            return (UI_HeChengBingFa_win)UIPackage.CreateObject("wujiangshengxing", "合成兵法_win");
        }

        /// <summary>
        /// Binds fields by child index, so the order must match the package layout; from m_n7 on,
        /// the fields take indices 5 and up, not their numeric suffix.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n3 = (GTextField)GetChildAt(3);
            m_n4 = (GComponent)GetChildAt(4);
            m_n7 = (GImage)GetChildAt(5);
            m_n8 = (GImage)GetChildAt(6);
            m_n9 = (GImage)GetChildAt(7);
            m_n10 = (GTextField)GetChildAt(8);
            m_n12 = (GImage)GetChildAt(9);
            m_n14 = (GTextField)GetChildAt(10);
            m_n21 = (UI_BingFaShu)GetChildAt(11);
            m_n22 = (GComponent)GetChildAt(12);
            m_n23 = (GTextField)GetChildAt(13);
            m_n24 = (GComponent)GetChildAt(14);
            m_n25 = (GTextField)GetChildAt(15);
            m_n26 = (GTextField)GetChildAt(16);
            m_n27 = (GTextField)GetChildAt(17);
            m_n28 = (GTextField)GetChildAt(18);
        }


        protected override void OnInit()
        {
            base.OnInit();

            // Each subscription here has a matching removal in Dispose with the same handler, so
            // any listener added here also needs a removal there.
            EventDispatcher.AddEventListener(Events.UIEvents.Mercenary.RefreshMergeStone, RefreshContent);
            EventDispatcher.AddEventListener<int>(Events.UIEvents.Mercenary.ChooseMergeStone, ChooseMergeStone);

            m_n21.Init();

            // Goods ID 90002 is the default selection, the same ID that UI_Tu2.Init marks as
            // selected.
            ChooseMergeStone(90002);
            _curGoodsID = 90002;
            m_n22.onClick.Add(OnClickMerge);
            m_n24.onClick.Add(OnClickSuperMerge);

            m_n4.onClick.Add(OnClickClose);

            m_n3.text = common.getLanguageString("@MergeStone");
            m_n23.text = common.getLanguageString("@SoulStoneUpgradeBtnLabel");
        }


        public override void Dispose()
        {
            base.Dispose();

            EventDispatcher.RemoveEventListener(Events.UIEvents.Mercenary.RefreshMergeStone, RefreshContent);
            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Mercenary.ChooseMergeStone, ChooseMergeStone);
            m_n22.onClick.Remove(OnClickMerge);
            m_n24.onClick.Remove(OnClickSuperMerge);

            m_n4.onClick.Remove(OnClickClose);
        }


        protected override void OnShown()
        {
            base.OnShown();

            RefreshContent();
        }


        /// <summary>
        /// Refreshes m_n21 and raises RefreshUpgradeMercenaryInfo with 0. It then re-runs
        /// ChooseMergeStone for the held ID, so counts and button states match the inventory after
        /// a merge has spent items.
        /// </summary>
        private void RefreshContent()
        {
            m_n21.Refresh();
            EventDispatcher.TriggerEvent(Events.UIEvents.Mercenary.RefreshUpgradeMercenaryInfo, 0);

            if (_curGoodsID != 0)
            {
                ChooseMergeStone(_curGoodsID);
            }
        }


        /// <summary>
        /// An ID missing from ItemData.dataMap is logged and leaves the previous selection and
        /// labels unchanged. Otherwise the ID becomes current before any further check, so a later
        /// refresh retries it even if parsing fails below.
        /// </summary>
        private void ChooseMergeStone(int goodsID)
        {
            ItemData itemData;
            if (!ItemData.dataMap.TryGetValue(goodsID, out itemData))
            {
                LoggerHelper.Error("Item id " + goodsID + " not found");
                return;
            }
            _curGoodsID = goodsID;

            // Goods ID 90006 gets only an explanation text, blank cost and count fields, and both
            // merge buttons disabled.
            if (goodsID == 90006)
            {
                m_n10.text = common.getLanguageString("@SoulStoneUpgradeExplain");
                m_n27.text = string.Empty;
                m_n28.text = string.Empty;
                m_n14.text = string.Empty;
                m_n26.text = string.Empty;
                m_n22.enabled = false;
                m_n24.enabled = false;
            }
            else
            {
                m_n10.text = common.getLanguageString("@SoulStoneUpgradeCostLabel");
                // levelUpCost is read as parts separated by underscores: part 0 is the amount,
                // part 2 is the kind, and part 1 is not read. For example, "200_x_5" gives costNum
                // 200 and costKind 5.
                string[] arr = itemData.levelUpCost.Split('_');
                int costNum, costKind;
                if (arr.Length < 3 || !int.TryParse(arr[0], out costNum) || !int.TryParse(arr[2], out costKind))
                {
                    LoggerHelper.Error("Item id " + goodsID + " levelUpCost is not right");
                    return;
                }

                // Goods ID 90006 took the other branch, so only IDs from 90002 to 90005 pass here.
                // That keeps goodsID - 90001 between 1 and 4 for the QualityColor lookup below.
                if (goodsID < 90002 || goodsID > 90006)
                {
                    LoggerHelper.Error("Item id " + goodsID + " is not right");
                    return;
                }

                // Kind 5 is shown against the Coin balance and kind 3 against the Gold balance.
                // Any other kind is logged, but the method goes on and those two labels keep their
                // previous text.
                if (costKind == 5)
                {
                    m_n27.text = common.getLanguageString("@Coin");
                    m_n14.text = FreeTypeData.GetContent(118, costNum, ServerDataManager.instance.mUserPlayerInfo.Coin);
                }
                else if (costKind == 3)
                {
                    m_n27.text = common.getLanguageString("@Gold");
                    m_n14.text = FreeTypeData.GetContent(118, costNum, ServerDataManager.instance.mUserPlayerInfo.Gold);
                }
                else
                {
                    LoggerHelper.Error("Item id " + goodsID + " costType is not right");
                }

                _curCost = costKind;
                // The QualityColor entry is a format string that wraps the item name; 90002 uses
                // index 1 and 90005 uses index 4.
                m_n28.text = string.Format(GameConfig.QualityColor[goodsID - 90001], itemData.name);

                ItemInfo info = UserItemManager.getUserItemByItemId(goodsID);
                // A missing inventory entry counts as 0 held.
                m_n26.text = FreeTypeData.GetContent(118, costKind, info == null ? 0 : info.Count);
                m_n22.enabled = true;
                m_n24.enabled = true;

                // The ten-merge button appears only when the held count is more than 10 times
                // costKind; with costKind 5 that means at least 51. Otherwise the button is hidden
                // and _curUseCount takes the whole held count, or 0 when none is held.
                if (info != null && info.Count > 10 * costKind)
                {
                    m_n25.text = common.getLanguageString("@TenSoulStoneUpgradeBtnLabel");
                    m_n24.visible = true;
                    m_n25.visible = true;
                    _curUseCount = 10;
                }
                else
                {
                    m_n25.text = common.getLanguageString("@AllSoulStoneUpgradeBtnLabel");
                    m_n24.visible = false;
                    m_n25.visible = false;
                    _curUseCount = info?.Count ?? 0;
                }
            }
        }

        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_HeChengBingFa_win");
        }

        /// <summary>
        /// Spends one of the current item after checking that at least one is held, then refreshes
        /// so the counts and buttons update.
        /// </summary>
        private void OnClickMerge()
        {
            ItemInfo info = UserItemManager.getUserItemByItemId(_curGoodsID);
            if (info == null || info.Count < 1)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GodlyPieceNotEnough"));
                return;
            }
            ItemOprHelper.useItem(_curGoodsID, 1, 0);
            RefreshContent();
        }

        /// <summary>
        /// Uses the same check as OnClickMerge but against _curUseCount, the amount fixed by the
        /// last ChooseMergeStone.
        /// </summary>
        private void OnClickSuperMerge()
        {
            ItemInfo info = UserItemManager.getUserItemByItemId(_curGoodsID);
            if (info == null || info.Count < _curUseCount)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GodlyPieceNotEnough"));
                return;
            }
            ItemOprHelper.useItem(_curGoodsID, _curUseCount, 0);
            RefreshContent();
        }
    }
}
