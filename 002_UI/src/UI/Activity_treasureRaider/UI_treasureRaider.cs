/*
 * Runs the treasure hunt panel. OnEnter sets the labels, subscribes refreshPage to
 * UpdateTreasureRaiderInfo, wires the buttons and requests the current state. refreshPage caches
 * the model and updates the countdown, costs, counts and gold. When a search preceded the update
 * and it carries items, refreshPage opens the result window. The search handlers check counts and
 * gold on the client before sending a request, and set bIsMeetBox so the next update shows the
 * result. The two preview buttons set treasureRaiderModel.type first, which the shared preview
 * window reads.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using UnityEngine;
using UI.CommonUI;

namespace UI.Activity_treasureRaider
{
    /// <summary>
    /// Treasure hunt panel. model stays null until the first UpdateTreasureRaiderInfo reply, so
    /// search clicks before that reply are ignored.
    /// </summary>
    public class UI_treasureRaider : FairyGUI.GComponent
    {
        public const string URL = "ui://sggbgvwncs6f1";

        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n45;
        public FairyGUI.GImage m_n46;
        public FairyGUI.GImage m_n44;
        public FairyGUI.GImage m_n43;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GImage m_n76;
        public FairyGUI.GImage m_n4;
        public FairyGUI.GTextField m_n5;
        public FairyGUI.GLoader m_n8;
        public FairyGUI.GComponent m_n79;
        public FairyGUI.GTextField m_n16;
        public FairyGUI.GTextField m_n17;
        public FairyGUI.GComponent m_n21;
        public FairyGUI.GImage m_n74;
        public FairyGUI.GTextField m_n42;
        public FairyGUI.GComponent m_n52;
        public FairyGUI.GComponent m_n53;
        public FairyGUI.GTextField m_n54;
        public FairyGUI.GTextField m_n55;
        public FairyGUI.GTextField m_n56;
        public FairyGUI.GTextField m_n57;
        public FairyGUI.GTextField m_n58;
        public FairyGUI.GTextField m_n59;
        public FairyGUI.GTextField m_n60;
        public FairyGUI.GTextField m_n61;
        public FairyGUI.GTextField m_n62;
        public FairyGUI.GTextField m_n63;
        public UI_YuLanAnNiu m_n69;
        public FairyGUI.GTextField m_n68;
        public FairyGUI.GImage m_n70;
        public FairyGUI.GTextField m_n71;
        public FairyGUI.GImage m_n72;
        public FairyGUI.GTextField m_n73;
        public UI_ZhongJianDaFuDaiAnNiu m_n77;
        public FairyGUI.GComponent m_help_btn;

        private TreasureRaiderModel model;
        /// <summary>
        /// Set to true only after a search request is sent. refreshPage checks it and then clears
        /// it, so the update that answers getPageInfo on entry never opens the result window.
        /// </summary>
        private bool bIsMeetBox = false;

        public UI_treasureRaider()
            : base()
        {
        }

        public static UI_treasureRaider CreateInstance()
        {
            return (UI_treasureRaider)UIPackage.CreateObject("Activity_treasureRaider", "treasureRaider");
        }

        /// <summary>
        /// Binds children 0 to 35 by position. m_n69 and m_n77 are cast to the custom button
        /// classes, so those children must be created as those types.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (FairyGUI.GImage)(this.GetChildAt(0));
            m_n45 = (FairyGUI.GImage)(this.GetChildAt(1));
            m_n46 = (FairyGUI.GImage)(this.GetChildAt(2));
            m_n44 = (FairyGUI.GImage)(this.GetChildAt(3));
            m_n43 = (FairyGUI.GImage)(this.GetChildAt(4));
            m_n2 = (FairyGUI.GImage)(this.GetChildAt(5));
            m_n76 = (FairyGUI.GImage)(this.GetChildAt(6));
            m_n4 = (FairyGUI.GImage)(this.GetChildAt(7));
            m_n5 = (FairyGUI.GTextField)(this.GetChildAt(8));
            m_n8 = (FairyGUI.GLoader)(this.GetChildAt(9));
            m_n79 = (FairyGUI.GComponent)(this.GetChildAt(10));
            m_n16 = (FairyGUI.GTextField)(this.GetChildAt(11));
            m_n17 = (FairyGUI.GTextField)(this.GetChildAt(12));
            m_n21 = (FairyGUI.GComponent)(this.GetChildAt(13));
            m_n74 = (FairyGUI.GImage)(this.GetChildAt(14));
            m_n42 = (FairyGUI.GTextField)(this.GetChildAt(15));
            m_n52 = (FairyGUI.GComponent)(this.GetChildAt(16));
            m_n53 = (FairyGUI.GComponent)(this.GetChildAt(17));
            m_n54 = (FairyGUI.GTextField)(this.GetChildAt(18));
            m_n55 = (FairyGUI.GTextField)(this.GetChildAt(19));
            m_n56 = (FairyGUI.GTextField)(this.GetChildAt(20));
            m_n57 = (FairyGUI.GTextField)(this.GetChildAt(21));
            m_n58 = (FairyGUI.GTextField)(this.GetChildAt(22));
            m_n59 = (FairyGUI.GTextField)(this.GetChildAt(23));
            m_n60 = (FairyGUI.GTextField)(this.GetChildAt(24));
            m_n61 = (FairyGUI.GTextField)(this.GetChildAt(25));
            m_n62 = (FairyGUI.GTextField)(this.GetChildAt(26));
            m_n63 = (FairyGUI.GTextField)(this.GetChildAt(27));
            m_n69 = (UI_YuLanAnNiu)(this.GetChildAt(28));
            m_n68 = (FairyGUI.GTextField)(this.GetChildAt(29));
            m_n70 = (FairyGUI.GImage)(this.GetChildAt(30));
            m_n71 = (FairyGUI.GTextField)(this.GetChildAt(31));
            m_n72 = (FairyGUI.GImage)(this.GetChildAt(32));
            m_n73 = (FairyGUI.GTextField)(this.GetChildAt(33));
            m_n77 = (UI_ZhongJianDaFuDaiAnNiu)(this.GetChildAt(34));
            m_help_btn = (FairyGUI.GComponent)this.GetChildAt(35);
        }
        public void OnEnter()
        {
            m_n42.text = common.getLanguageString("@ActivityDays");
            m_n16.text = common.getLanguageString("@TreasureRaidersActText");
            m_n5.text = common.getLanguageString("@DuoBaoQiBing");
            m_n54.text = common.getLanguageString("@TreasureHuntOnce");
            m_n55.text = common.getLanguageString("@TreasureHuntTen");
            m_n57.text = common.getLanguageString("@TodayFreeTreasureHunt");
            m_n61.text = common.getLanguageString("@SurplusSearchTimes");

            // Subscribed before getPageInfo sends its request, so even an immediate reply reaches
            // refreshPage.
            EventDispatcher.AddEventListener(Events.ActivityEvents.UpdateTreasureRaiderInfo, refreshPage);

            m_n52.onClick.Add(SerachOnce);
            m_n53.onClick.Add(SerachTen);
            m_n69.onClick.Add(OnPreview);
            m_n77.onClick.Add(OnPreview2);

            getPageInfo();

            m_help_btn.onClick.Add(onHelpClick);
        }
        
        private void onHelpClick()
        {
            PageManager.ShowHelpWindow("HelpTreasureRaider");
        }

        private void getPageInfo()
        {
            AcitivityService.Instance.GetTreasureRaiderInfo();
        }

        /// <summary>
        /// Removes the event subscription and the click handlers for the help button, both search
        /// buttons and m_n69.
        /// </summary>
        public void OnExit()
        {
            m_help_btn.onClick.Remove(onHelpClick);
            m_n52.onClick.Remove(SerachOnce);
            m_n53.onClick.Remove(SerachTen);
            m_n69.onClick.Remove(OnPreview);

            EventDispatcher.RemoveEventListener(Events.ActivityEvents.UpdateTreasureRaiderInfo, refreshPage);
        }

        /// <summary>
        /// Checks run in this order: the model is loaded, at least one search is left, and then
        /// gold. Gold is checked only when no free searches remain. For example, with 0 free
        /// searches, onceCostGold 100 and 80 gold, the NotEnough text is shown and no request is
        /// sent.
        /// </summary>
        private void SerachOnce()
        {
            if (model == null)
                return;
            if (model.leftTreasureTimes <= 0)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@TreasureRaiderNoLeftTimes"));
                return;
            }
            if (model.freeTreasureTimes <= 0 && ServerDataManager.instance.mUserPlayerInfo.Gold < model.onceCostGold)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@TreasureRaiderNotEnough"));
                return;
            }

            AcitivityService.Instance.TreasureRaiderSearch(1);
            // Set after the request is sent, so the next UpdateTreasureRaiderInfo opens the result
            // window.
            bIsMeetBox = true;
        }

        private void SerachTen()
        {
            if (model == null)
                return;
            // Ten searches must remain. With 9 left, the NoLeftTimes text is shown.
            if (model.leftTreasureTimes < 10)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@TreasureRaiderNoLeftTimes"));
                return;
            }
            // Each free search is credited at the single-search price. With tenCostGold 900,
            // onceCostGold 100 and 2 free searches, the cost is 700. With 10 free searches it is
            // -100, which is floored to 0.
            int needCostGold = model.tenCostGold - model.freeTreasureTimes * model.onceCostGold;
            if (needCostGold <= 0)
                needCostGold = 0;
            if (ServerDataManager.instance.mUserPlayerInfo.Gold < needCostGold)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@TreasureRaiderNotEnough"));
                return;
            }

            AcitivityService.Instance.TreasureRaiderSearch(10);
            bIsMeetBox = true;
        }

        /// <summary>
        /// The type must be set before OpenWindow, because the preview window reads it in OnShown.
        /// Type 2 makes the window list TreasureRaiderRewardData.
        /// </summary>
        private void OnPreview()
        {
            ActivityModel.instance.treasureRaiderModel.type = 2;
            UIManager.Instance.OpenWindow("UI_XunBaoJiangLi_win");
        }

        /// <summary>
        /// Type 1 makes the preview window list TreasureRaiderBoxData.
        /// </summary>
        private void OnPreview2()
        {
            ActivityModel.instance.treasureRaiderModel.type = 1;
            UIManager.Instance.OpenWindow("UI_XunBaoJiangLi_win");
        }
        private void refreshPage()
        {
            // The model reference is taken again on every update. A non-null model is what lets
            // the search handlers proceed.
            model = ActivityModel.instance.treasureRaiderModel;

            // When leftTime is zero or less, the countdown and its label are hidden instead of
            // showing zero.
            if (model.leftTime > 0)
            {
                m_n17.visible = true;
                m_n42.visible = true;

                m_n17.text = common.second2DateString(model.leftTime);
            }
            else
            {
                m_n17.visible = false;
                m_n42.visible = false;
            }

            // The localized format string receives the single-search cost, and the next line
            // passes the ten-search cost.
            m_n56.text = common.getLanguageString("@TreasureRaiderUseGoldNums", model.onceCostGold);
            m_n60.text = common.getLanguageString("@TreasureRaiderUseGoldNums",model.tenCostGold);
            m_n58.text = model.freeTreasureTimes + "";
            m_n62.text = model.leftTreasureTimes + "";
            // Gold is read from the player info when the update arrives. It is not refreshed
            // anywhere else in this class.
            m_n73.text = ServerDataManager.instance.mUserPlayerInfo.Gold + "";

            //寻宝完成之后的抽奖结果
            if (model.items != null && model.items != string.Empty && bIsMeetBox)
            {
                // Opens only when both an item result and a preceding search are present. The
                // result window parses model.items itself.
                UIManager.Instance.OpenWindow("UI_QiYuBaoXiangJiangLi_win");
            }
            // Cleared every time, so one search opens at most one result window, and later updates
            // without a new search leave the window closed.
            bIsMeetBox = false;
        }
    }
}
