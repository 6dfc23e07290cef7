/*
 * Drives the arena window's three tabs: the defender list, the ranking and the honor shop. Button
 * clicks send request packets, and the matching server replies arrive through EventDispatcher and
 * rebuild pooled lists. Each reply handler copies its data into the shared lists and
 * MArenaSelfInfo, calls the Show methods and switches controller m_c1 to page 0, 1 or 2. OnShown
 * must run before any reply arrives, because InitPlayerInfo creates the lists on first show. A buy
 * confirmed from a defender item chains into a challenge once the buy reply returns.
 */
using FairyGUI;
using Welrovo.Game;
using ProtoFiles;
using System.Collections.Generic;
using Welrovo.GameData;
using Welrovo.Util;
using System;
using UI.youjian;

namespace UI.yanwuchang
{
    public partial class UI_jingji_win : WindowEx
    {
        /// <summary>
        /// Remaining challenge count, -1 until the first sync reply sets it through
        /// SurplusChallengeTimes.
        /// </summary>
        private int surplusChallengeTimes = -1;
        private ArenaItemInfo MArenaSelfInfo { get; set; }

        /// <summary>
        /// Defender entries shown on the challenge tab, kept sorted by ascending Rank; the list is
        /// created in InitPlayerInfo.
        /// </summary>
        private List<ArenaItemInfo> MArenaDefenderInfo { get; set; }
        private List<ArenaItemInfo> mRankInfo { get; set; }
        /// <summary>
        /// Honor shop items as last sent by the server, minus the items removed by buy replies.
        /// </summary>
        private List<HonorShopItem> mHonorShopItem { get; set; }
        /// <summary>
        /// Price shown in buy-count dialogs, refreshed by both the defender sync reply and the buy
        /// reply.
        /// </summary>
        private int nextBuyPrice { get; set; }
        /// <summary>
        /// Honor that a shop refresh costs, taken from the last shop list reply and checked in
        /// OnRefreshShopBtnClick.
        /// </summary>
        private int refreshCostHonor;
        /// <summary>
        /// Running total of honor spent in buy requests sent from here; ShowHonorShop subtracts it
        /// from HonorValue, so 500 honor after buys costing 50 and 70 shows 380.
        /// </summary>
        public static int tempCostHonor { get; set; }
        /// <summary>
        /// Set when a buy was confirmed from a defender item's prompt; tells OnBuyChallengeTimes to
        /// follow the buy with a challenge against defenderingInfo.
        /// </summary>
        private bool isSendArena;
        /// <summary>
        /// Defender last passed to CheckSurplusChallengeTimes, and the target of a challenge that
        /// waits for a buy reply.
        /// </summary>
        private ArenaItemInfo defenderingInfo;
        public int SurplusChallengeTimes
        {
            get { return surplusChallengeTimes; }
            // Setting the count also rewrites label m_n22 with template 122 and sets the static
            // CanLeaveMsg: a value of 3 gives true, while 0 or less gives false.
            set
            {
                surplusChallengeTimes = value;
                m_n22.text = string.Format(GameData<FreeTypeData>.dataMap[122].content, "   " + common.getLanguageString("@TodaySurpluseNum"), value);
                if (value <= 0)
                {
                    CanLeaveMsg = false;
                }
                else
                {
                    CanLeaveMsg = true;
                }
            }
        }

        /// <summary>
        /// Static, so it is shared by every instance of this window.
        /// </summary>
        public static bool CanLeaveMsg { get; set; }

        /// <summary>
        /// Registers the button handlers and server reply listeners once per window; Dispose
        /// removes the same set.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            InitLanguage();

            m_n49.onClick.Add(OnHelpBtnClick);
            m_n24.onClick.Add(OnJinjiBtnClick);
            m_n26.onClick.Add(OnRankBtnClick);
            m_n28.onClick.Add(OnPrideExchangeBtnClick);
            m_n30.onClick.Add(OnArenaRecord);//竞技记录
            m_n34.onClick.Add(OnMyMessageChat);//留言板
            m_n31.onClick.Add(OnBuyChallengeTimesBtnClick);
            m_n36.onClick.Add(OnReplaceDefenderListBtnClick);
            m_n44.onClick.Add(OnRefreshShopBtnClick);


            m_n38.scrollPane.bouncebackEffect = false;
            m_n41.scrollPane.bouncebackEffect = false;
            m_n43.scrollPane.bouncebackEffect = false;

            // Each listener pairs a reply event with the handler that refreshes its tab;
            // SendHonorItemBuy carries an item id and an honor cost rather than a reply packet.
            EventDispatcher.AddEventListener<HPArenaDefenderListSyncS>(Events.ArenaEvents.ArenaDefenderListSyncS, OnReceiveArenaInfoSync);
            EventDispatcher.AddEventListener<HPChallengeDefenderRet>(Events.ArenaEvents.ChallengeDefender, OnChallengeDefenderSync);
            EventDispatcher.AddEventListener<HPBuyChallengeTimesRet>(Events.ArenaEvents.BuyChallengeTimes, OnBuyChallengeTimes);
            EventDispatcher.AddEventListener<HPReplaceDefenderListRet>(Events.ArenaEvents.ReplaceDefenderList, OnReplaceDefenderList);
            EventDispatcher.AddEventListener<HPArenaRankingListRet>(Events.ArenaEvents.ArenaRankingList, OnArenaRankingList);
            EventDispatcher.AddEventListener<HPHonorShopListRet>(Events.ArenaEvents.HonorShopList, OnHonorShopList);
            EventDispatcher.AddEventListener<String, int>(Events.ArenaEvents.SendHonorItemBuy, SendHonorItemBuy);
            EventDispatcher.AddEventListener<HPHonorBuyRet>(Events.ArenaEvents.HonorBuy, OnHonorBuyRet);

            // Image m_n50 starts hidden, and OnArenaRecord hides it again on click.
            m_n50.visible = false;
        }

        private void InitLanguage()
        {
            m_n25.text = common.getLanguageString("@jingjixians");
            m_n27.text = common.getLanguageString("@Rank");
            m_n29.text = common.getLanguageString("@HonorExchange");//荣耀兑换
            m_n33.text = common.getLanguageString("@jingjijilu");
            m_n32.text = common.getLanguageString("@PurchaseTimes");
            m_n37.text = common.getLanguageString("@Replacement");//刷新列表
            m_n45.text = common.getLanguageString("@Brush");//刷新列表
        }

        /// <summary>
        /// Undoes every click and event registration from OnInit, so the handlers stop running once
        /// the window is gone.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            m_n49.onClick.Remove(OnHelpBtnClick);
            m_n24.onClick.Remove(OnJinjiBtnClick);
            m_n26.onClick.Remove(OnRankBtnClick);
            m_n28.onClick.Remove(OnPrideExchangeBtnClick);
            m_n30.onClick.Remove(OnArenaRecord);
            m_n34.onClick.Remove(OnMyMessageChat);//留言板
            m_n31.onClick.Remove(OnBuyChallengeTimesBtnClick);
            m_n36.onClick.Remove(OnReplaceDefenderListBtnClick);
            m_n44.onClick.Remove(OnRefreshShopBtnClick);

            EventDispatcher.RemoveEventListener<HPArenaDefenderListSyncS>(Events.ArenaEvents.ArenaDefenderListSyncS, OnReceiveArenaInfoSync);
            EventDispatcher.RemoveEventListener<HPChallengeDefenderRet>(Events.ArenaEvents.ChallengeDefender, OnChallengeDefenderSync);
            EventDispatcher.RemoveEventListener<HPBuyChallengeTimesRet>(Events.ArenaEvents.BuyChallengeTimes, OnBuyChallengeTimes);
            EventDispatcher.RemoveEventListener<HPReplaceDefenderListRet>(Events.ArenaEvents.ReplaceDefenderList, OnReplaceDefenderList);
            EventDispatcher.RemoveEventListener<HPArenaRankingListRet>(Events.ArenaEvents.ArenaRankingList, OnArenaRankingList);
            EventDispatcher.RemoveEventListener<HPHonorShopListRet>(Events.ArenaEvents.HonorShopList, OnHonorShopList);
            EventDispatcher.RemoveEventListener<String, int>(Events.ArenaEvents.SendHonorItemBuy, SendHonorItemBuy);
            EventDispatcher.RemoveEventListener<HPHonorBuyRet>(Events.ArenaEvents.HonorBuy, OnHonorBuyRet);
        }

        protected override void OnShown()
        {
            // The message board button and its label are hidden on every show, before the base
            // show logic runs.
            m_n34.visible = false;
            m_n35.visible = false;
            base.OnShown();
            // Requests fresh defender data on every show; the reply fills the window.
            InitPlayerInfo();
        }

        /// <summary>
        /// Drops the bought item by matching Id, then redraws the shop from the remaining local
        /// list without requesting a new shop list.
        /// </summary>
        private void OnHonorBuyRet(HPHonorBuyRet obj)
        {
            for (int i = 0; i < mHonorShopItem.Count; i++)
            {
                if (obj.Id.Equals(mHonorShopItem[i].Id))
                {
                    mHonorShopItem.Remove(mHonorShopItem[i]);
                }
            }
            ShowHonorShop();
        }

        /// <summary>
        /// Replaces the local shop contents with the reply's items, stores the refresh price and
        /// switches to page 2, the shop tab.
        /// </summary>
        private void OnHonorShopList(HPHonorShopListRet obj)
        {
            refreshCostHonor = obj.RefreshCostHonor;
            mHonorShopItem.Clear();
            foreach (HonorShopItem item in obj.ShopItems)
            {
                mHonorShopItem.Add(item);
            }
            ShowHonorShop();
            m_c1.SetSelectedIndex(2);
        }

        /// <summary>
        /// Adds the cost to the static tempCostHonor before sending, so the next ShowHonorShop
        /// shows the honor already reduced by it.
        /// </summary>
        private void SendHonorItemBuy(string obj, int cost)
        {
            tempCostHonor += cost;
            HPHonorBuy packet = new HPHonorBuy();
            packet.Id = obj;
            ServerProxy.Instance.SendPakcet(packet);
        }

        private void ShowHonorShop()
        {
            // Shown honor is HonorValue minus tempCostHonor; reputation is shown unchanged.
            m_n42.text = common.getLanguageString("@NowHonorNum") + (ServerDataManager.instance.mUserPlayerInfo.HonorValue - tempCostHonor)
            + "  " + common.getLanguageString("@PrestigeNum") + ServerDataManager.instance.mUserPlayerInfo.ReputationValue;
            m_n43.RemoveChildrenToPool();
            // Pooled shop items are added inside the callback passed to AddPackage, so creating
            // each UI_ShopItem depends on that package having been added.
            UIManager.AddPackage("UI_ShopItem", delegate
            {
                foreach (HonorShopItem item in mHonorShopItem)
                {
                    // The pooled object must be a UI_ShopItem; otherwise the as-cast yields null
                    // and Init throws.
                    UI.shangdian.UI_ShopItem _item = m_n43.AddItemFromPool() as UI.shangdian.UI_ShopItem;
                    _item.Init(item);
                }
            });
        }
        /// <summary>
        /// Replaces all defenders with the new set and sorts them ascending by Rank, so ranks 9, 2,
        /// 5 become 2, 5, 9.
        /// </summary>
        private void OnReplaceDefenderList(HPReplaceDefenderListRet obj)
        {
            MArenaDefenderInfo.Clear();
            foreach (ArenaItemInfo item in obj.Defender)
            {
                MArenaDefenderInfo.Add(item);
            }
            MArenaDefenderInfo.Sort((ArenaItemInfo e1, ArenaItemInfo e2) =>
            {
                if (e1.Rank == e2.Rank)
                {
                    return 0;
                }
                else if (e1.Rank > e2.Rank)
                {
                    return 1;
                }
                return -1;
            });
            ShowDefenderList();
        }

        /// <summary>
        /// Keeps the self entry from the ranking reply, refills mRankInfo in server order and
        /// switches to page 1.
        /// </summary>
        private void OnArenaRankingList(HPArenaRankingListRet obj)
        {
            mRankInfo.Clear();
            MArenaSelfInfo = obj.Self;
            foreach (ArenaItemInfo item in obj.RankInfo)
            {
                mRankInfo.Add(item);
            }
            ShowSelfInfo();
            ShowRankingList();
            m_c1.SetSelectedIndex(1);
        }

        /// <summary>
        /// Buy reply: stores the new count and the next price. If the buy came from a defender's
        /// prompt, it sends the challenge at once, using the rank of defenderingInfo, and its
        /// CfgItemId as MonsterId only when IdentityType is 1, else 0.
        /// </summary>
        private void OnBuyChallengeTimes(HPBuyChallengeTimesRet obj)
        {
            SurplusChallengeTimes = obj.SurplusChallengeTimes;
            nextBuyPrice = obj.NextBuyPrice;
            if (isSendArena)
            {
                isSendArena = false;
                HPChallengeDefender packet = new HPChallengeDefender();
                packet.DefendeRank = defenderingInfo.Rank;
                if (defenderingInfo.IdentityType == 1)
                {
                    packet.MonsterId = defenderingInfo.CfgItemId;
                }
                else
                {
                    packet.MonsterId = 0;
                }
                ServerProxy.Instance.SendPakcet(packet);
                // Spends one challenge locally, so a count of 1 after the buy becomes 0, which
                // also sets CanLeaveMsg to false.
                SurplusChallengeTimes--;
                UIManager.Instance.OpenWindow("UI_zhandou_win");
            }
        }

        /// <summary>
        /// Challenge reply: updates the self info and replaces the defender list with the single
        /// defender from the reply.
        /// </summary>
        private void OnChallengeDefenderSync(HPChallengeDefenderRet obj)
        {
            MArenaSelfInfo = obj.Self;
            ShowSelfInfo();

            MArenaDefenderInfo.Clear();
            MArenaDefenderInfo.Add(obj.Defender);
            MArenaDefenderInfo.Sort((ArenaItemInfo e1, ArenaItemInfo e2) =>
            {
                if (e1.Rank > e2.Rank)
                {
                    return 1;
                }
                return -1;
            });

            ShowDefenderList();
        }

        /// <summary>
        /// Creates the lists only while no self info has arrived, so later shows keep the existing
        /// lists; every call requests defender data.
        /// </summary>
        private void InitPlayerInfo()
        {
            if (MArenaSelfInfo == null)
            {
                MArenaDefenderInfo = new List<ArenaItemInfo>();
                mRankInfo = new List<ArenaItemInfo>();
                mHonorShopItem = new List<HonorShopItem>();
            }
            SendtArenaDefPakcet();
        }

        /// <summary>
        /// Delegate given to each defender item. It records the target and returns true when a
        /// challenge is left. Otherwise it offers a buy and returns false, and confirming the buy
        /// sets isSendArena so that OnBuyChallengeTimes completes the challenge.
        /// </summary>
        public bool CheckSurplusChallengeTimes(ArenaItemInfo parm)
        {
            defenderingInfo = parm;

            if (SurplusChallengeTimes > 0)
            {
                return true;
            }
            UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@ArenaPurchaseTimesTitle"),
                    common.getLanguageString("@DoChanllengeArenaPurchaseTimesMsg", nextBuyPrice, 1),
                    delegate
                    {
                        SendBuyChallengeTimesPakcet();
                        isSendArena = true;
                    });
            return false;
        }

        private void SendBuyChallengeTimesPakcet()
        {
            HPBuyChallengeTimes packet = new HPBuyChallengeTimes();
            ServerProxy.Instance.SendPakcet(packet);
        }



        /// <summary>
        /// Asks for the defender list of the logged-in role; the reply arrives in
        /// OnReceiveArenaInfoSync.
        /// </summary>
        private void SendtArenaDefPakcet()
        {
            HPArenaDefenderList packet = new HPArenaDefenderList();
            packet.PlayerId = ServerDataManager.instance.getUserRoleInfo().RoleId;
            ServerProxy.Instance.SendPakcet(packet);

        }

        /// <summary>
        /// Full refresh of the challenge tab. The self entry, next price and remaining count come
        /// from obj.Self, the defenders are re-sorted by Rank, and page 0 and its button are
        /// selected.
        /// </summary>
        private void OnReceiveArenaInfoSync(HPArenaDefenderListSyncS obj)
        {
            //初始化竞技场界面，展示界面
            MArenaDefenderInfo.Clear();
            MArenaSelfInfo = obj.Self;
            nextBuyPrice = obj.Self.NextBuyPrice;
            SurplusChallengeTimes = obj.Self.SurplusChallengeTimes;
            foreach (ArenaItemInfo item in obj.Defender)
            {
                MArenaDefenderInfo.Add(item);
            }


            MArenaDefenderInfo.Sort((ArenaItemInfo e1, ArenaItemInfo e2) =>
            {
                if (e1.Rank == e2.Rank)
                {
                    return 0;
                }
                else if (e1.Rank > e2.Rank)
                {
                    return 1;
                }
                return -1;
            });

            ShowSelfInfo();
            ShowDefenderList();
            m_c1.SetSelectedIndex(0);
            (m_n24 as GButton).selected = true;
            (m_n26 as GButton).selected = false;
            (m_n28 as GButton).selected = false;
        }

        /// <summary>
        /// Rebuilds the defender list from the pool and wires each entry to
        /// CheckSurplusChallengeTimes.
        /// </summary>
        private void ShowDefenderList()
        {

            m_n38.RemoveChildrenToPool();
            foreach (ArenaItemInfo item in MArenaDefenderInfo)
            {
                UI_jingjikuang _item = m_n38.AddItemFromPool() as UI_jingjikuang;
                _item.InitUi(item);
                _item.HasChallengeTime = CheckSurplusChallengeTimes;
            }
        }

        private void ShowRankingList()
        {

            m_n41.RemoveChildrenToPool();
            foreach (ArenaItemInfo item in mRankInfo)
            {
                UI_paiming _item = m_n41.AddItemFromPool() as UI_paiming;
                _item.InitUi(item);
            }
            // The prompt text takes the number of ranking entries.
            m_n40.text = common.getLanguageString("@ArenaRankingPromptTex", mRankInfo.Count);
        }

        /// <summary>
        /// Fills the self panel from MArenaSelfInfo, which must be set before this is called.
        /// </summary>
        private void ShowSelfInfo()
        {
            m_n46.url = RoleData.GetBigIconUrlbyRoleId(MArenaSelfInfo.CfgItemId);
            m_n20.text = "Lv." + MArenaSelfInfo.Level;
            m_n21.text = MArenaSelfInfo.Name;
            m_n18.text = common.getLanguageString("@Ranking");
            m_n15.text = MArenaSelfInfo.Rank.ToString();
            m_n19.text = common.getLanguageString("@Fighting");
            m_n17.text = MArenaSelfInfo.FightValue.ToString();
            m_n14.text = common.getLanguageString("@Rewarding");
            // RankAwardsStr must hold at least three comma-separated entries, each with at least
            // three underscore-separated fields. The third field of the first three entries
            // becomes gold, honor and camp prestige, so "a_b_100,c_d_20,e_f_5" shows 100, 20 and
            // 5.
            string[] Parm = MArenaSelfInfo.RankAwardsStr.Split(',');
            List<string> tempArray = new List<string>();
            foreach (string item in Parm)
            {
                string[] tempparm = item.Split('_');
                tempArray.Add(tempparm[2]);
            }
            m_n12.text = string.Format(GameData<FreeTypeData>.dataMap[123].content, common.getLanguageString("@Gold"), "*", tempArray[0]);
            m_n47.text = string.Format(GameData<FreeTypeData>.dataMap[123].content, common.getLanguageString("@Honor"), "*", tempArray[1]);
            m_n48.text = string.Format(GameData<FreeTypeData>.dataMap[123].content, common.getLanguageString("@CampPrestige"), "*", tempArray[2]);
        }

        /// <summary>
        /// Requests defender data only when another tab is showing. The button states change right
        /// away, while the page changes when the reply arrives.
        /// </summary>
        private void OnJinjiBtnClick()
        {
            if (m_c1.selectedIndex != 0)
            {
                SendtArenaDefPakcet();
            }
            (m_n24 as GButton).selected = true;
            (m_n26 as GButton).selected = false;
            (m_n28 as GButton).selected = false;
        }

        /// <summary>
        /// Each click requests the ranking; OnArenaRankingList selects page 1.
        /// </summary>
        private void OnRankBtnClick()
        {
            HPArenaRankingList packet = new HPArenaRankingList();
            ServerProxy.Instance.SendPakcet(packet);
            (m_n24 as GButton).selected = false;
            (m_n26 as GButton).selected = true;
            (m_n28 as GButton).selected = false;
        }

        private void OnPrideExchangeBtnClick()
        {
            (m_n24 as GButton).selected = false;
            (m_n26 as GButton).selected = false;
            (m_n28 as GButton).selected = true;
            // Empty request for the shop list; OnHonorShopList selects page 2.
            ServerProxy.Instance.SendEmptyPakcet(code.HONOR_SHOP_LIST_C);
        }

        private void OnArenaRecord()
        {
            m_n50.visible = false;
            UIManager.Instance.OpenWindow("UI_jingjijilu_win", WindowType.CenterScreenWindow);
        }
        private void OnMyMessageChat()
        {
            UIManager.Instance.OpenWindow("UI_LiuYanBan_win", WindowType.CenterScreenWindow);
        }

        /// <summary>
        /// Plain buy: isSendArena stays unset, so the reply only updates the count and the price.
        /// </summary>
        private void OnBuyChallengeTimesBtnClick()
        {
            UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@ArenaPurchaseTimesTitle"),
                common.getLanguageString("@ArenaPurchaseTimesMsg", nextBuyPrice), delegate { SendBuyChallengeTimesPakcet(); });
        }

        /// <summary>
        /// Uses PlayerId from the self entry, so MArenaSelfInfo must already be set.
        /// </summary>
        private void OnReplaceDefenderListBtnClick()
        {
            HPReplaceDefenderList packet = new HPReplaceDefenderList();
            packet.PlayerId = MArenaSelfInfo.PlayerId;
            ServerProxy.Instance.SendPakcet(packet);
        }

        /// <summary>
        /// Compares the raw HonorValue with the last refresh price, and sends the refresh request
        /// only when the dialog is confirmed.
        /// </summary>
        private void OnRefreshShopBtnClick()
        {
            if (ServerDataManager.instance.mUserPlayerInfo.HonorValue < refreshCostHonor)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@HintTitle"), common.getLanguageString("@HonorExchangeHonorValueNotEnough"));
                return;
            }
            UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@HintTitle"), common.getLanguageString("@HonorExchangeRefresh", refreshCostHonor), delegate
            {
                ServerProxy.Instance.SendEmptyPakcet(code.HONOR_SHOP_REFRESH_C);
            });
        }

        private void OnHelpBtnClick()
        {
            PageManager.ShowHelpWindow(HelpPVPData.GetContent());
        }

    }
}
