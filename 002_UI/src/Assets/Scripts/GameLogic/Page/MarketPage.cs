/*
 * Holds the shop's client-side state in one shared instance and drives its two tabs: a drop-item
 * list and a coin purchase. Handlers such as openDropsMarket, onBuyAll and buySingleDrop check the
 * player's currency locally. They then send an OPShopInfo or OPBuyCoin request whose Type is a
 * ShopInfoType value. Server replies arrive through the onReceivePacket_ methods, which store the
 * data in the two dictionaries and repaint the window found by name. SHOP_CURRENT_STATE decides
 * which request the shared refresh and buy-all handlers send.
 */
using System;
using System.Collections.Generic;
using UI;
using UI.shangdian;
using Welrovo.Util;
using Welrovo.Game;

namespace Assets.Scripts.GameLogic.Page
{
    //商店
    class MarketPage
    {
        public enum PercentItem
        {
            eight_percent = 80,
            five_percent = 50,
            one_percent = 10,
        }

        //类型描述
        public enum ShopInfoType
        {
            /// <summary>
            /// These numbers go out as the Type of both request messages; the literals 1 and 4 used
            /// elsewhere in this class equal TYPE_INIT_INFO and TYPE_REFRESH.
            /// </summary>
            TYPE_INIT_INFO = 1,
            TYPE_BUY_SINGLE = 2,
            TYPE_BUY_ALL = 3,
            TYPE_REFRESH = 4
        }

        //当前选择
        public enum ShopSelectedState
        {
            STATE_DROPS = 1,
            STATE_COINS = 2
        }

        //公用
        public int mRefreshCout = 0;

        //当前界面状态(掉落 或 金币界面)
        public ShopSelectedState SHOP_CURRENT_STATE;

        //减少多余的刷新
        public bool mRebuildLock = true;

        //icon 资源类型
        public enum iConType
        {
            type_Coins = 1,
            type_Gold = 2
        }

        //金币副本数据信息
        //key type val value
        public Dictionary<string, int> marketAdventureInfo = new Dictionary<string, int>();

        //掉落副本数据信息
        public Dictionary<int, ProtoFiles.ShopItemInfo> marketAdventureInfo_dropsItems = new Dictionary<int, ProtoFiles.ShopItemInfo>();

        //副本一行有多少个
        public int ITEM_COUNT_PER_LINE = 5;

        //单例
        public static readonly MarketPage instance = new MarketPage();

        /// <summary>
        /// The coin entries start at zero and refreshPrice at 50, so the dictionary indexer finds
        /// these keys before any server reply. refreshCount is added only when drop info arrives.
        /// The first tab shown is the drop list.
        /// </summary>
        private MarketPage()
        {
            marketAdventureInfo["coinReward"] = 0;
            marketAdventureInfo["coinCost"] = 0;
            marketAdventureInfo["coinCount"] = 0;

            marketAdventureInfo["refreshPrice"] = 50;

            SHOP_CURRENT_STATE = ShopSelectedState.STATE_DROPS;
        }

        //接收物品消息
        public void onReceiveDropsInfo(WindowEx container, ProtoFiles.OPShopInfoRet msg)
        {
            // Clearing first removes entries left from an earlier, longer list. Keys are set to
            // list positions 0 to n-1 so MarketItem can walk them by index. An empty reply leaves
            // the map empty and fills no slots.
            marketAdventureInfo_dropsItems.Clear();
            for (int i = 0; i < msg.ShopItems.Count; i++)
            {
                ProtoFiles.ShopItemInfo info = msg.ShopItems[i];
                marketAdventureInfo_dropsItems[i] = info;
            }
            marketAdventureInfo["refreshCount"] = msg.RefreshCount;
            marketAdventureInfo["refreshPrice"] = msg.RefreshPrice;

            // The container argument is not used here; the repaint goes to the window registered
            // under this name, which must be a UI_shangcheng1_win for the casts that follow.
            WindowEx _container = UIManager.Instance.GetWindow("UI_shangcheng1_win");
            //刷新信息
            refreshBasicInfo(_container);

            rebuildAllItem(_container);
        }

        //接收金币消息
        public void onReceiveCoinsInfo(WindowEx container, ProtoFiles.OPBuyCoinRet msg)
        {
            // All three coin values are stored before rebuildCoinsInfo reads them back from the
            // dictionary.
            marketAdventureInfo["coinReward"] = msg.Coin;
            marketAdventureInfo["coinCost"] = msg.CoinPrice;
            marketAdventureInfo["coinCount"] = msg.CanBuyNums;
            WindowEx _container = UIManager.Instance.GetWindow("UI_shangcheng1_win");

            refreshBasicInfo(_container);

            rebuildCoinsInfo(_container);
        }

        //点击物品购买Tab
        public void openDropsMarket(WindowEx container)
        {
            // The tab state is set before the request goes out, so onBuyAll and the refresh
            // handler act on this tab even while the reply is pending.
            SHOP_CURRENT_STATE = ShopSelectedState.STATE_DROPS;

            sendMsgForDropsInfo(1, string.Empty);
        }

        //点击金币购买Tab
        public void openCoinsMarket(WindowEx container)
        {
            SHOP_CURRENT_STATE = ShopSelectedState.STATE_COINS;

            sendMsgForCoinsInfo(1);
        }

        //刷新基础信息
        public void refreshBasicInfo(WindowEx container)
        {
            UI_shangcheng1_win _container = (UI_shangcheng1_win)container;

            // The first label gets an empty string. Level and VIP level are shown as plain
            // numbers, while coin and gold are passed through ItemManager.getChangeNum_W.
            _container.setStringForLabel(string.Empty,
                ServerDataManager.instance.mUserRoleInfo.Level.ToString(),
                ServerDataManager.instance.mUserPlayerInfo.VipLevel.ToString(),
                ItemManager.getChangeNum_W(ServerDataManager.instance.mUserPlayerInfo.Coin),
                ItemManager.getChangeNum_W(ServerDataManager.instance.mUserPlayerInfo.Gold)
            );
        }

        //刷新整个Item列表
        public void rebuildAllItem(WindowEx container)
        {
            //Clear All
            clearAllItem(container);

            MarketItem.onRefreshItemView(container);
        }

        public void rebuildCoinsInfo(WindowEx container)
        {
            // Listeners receive reward, cost and remaining purchase count, in that order. Until a
            // coin reply arrives, these are the zeros set by the constructor or by
            // RESETINFO_MARKET.
            EventDispatcher.TriggerEvent<int, int, int>(Events.UIEvents.Shop.RefreshCoinContent, marketAdventureInfo["coinReward"],
                marketAdventureInfo["coinCost"], marketAdventureInfo["coinCount"]);
        }

        //Clear All
        public void clearAllItem(WindowEx container)
        {
            UI_shangcheng1_win _container = (UI_shangcheng1_win)container;

            //Clear
            _container.ClearItems();
        }

        public void buildItem(WindowEx container)
        {

        }

        //Main入口
        public void onReceivePacket_OPShopInfoRet(WindowEx container, ProtoFiles.OPShopInfoRet msg)
        {
            onReceiveDropsInfo(container, msg);
        }

        public void onReceivePacket_OPBuyCoinRet(WindowEx container, ProtoFiles.OPBuyCoinRet msg)
        {
            onReceiveCoinsInfo(container, msg);
        }

        public void onReceivePacket_HPPlayerReward(WindowEx container, ProtoFiles.HPPlayerReward msg)
        {
            // Basic info is repainted only when the reward carries a positive gold, coin, level,
            // exp or VIP value. A null reward, or one whose fields are all zero or negative,
            // changes nothing.
            if (msg.Rewards != null)
            {
                if (msg.Rewards.Gold > 0 || msg.Rewards.Coin > 0 || msg.Rewards.Level > 0 || msg.Rewards.Exp > 0 || msg.Rewards.VipLevel > 0)
                {
                    refreshBasicInfo(container);
                }
            }
        }

        public void onReceivePacket_HPConsumeInfo(WindowEx container, ProtoFiles.HPConsumeInfo msg)
        {
            // Same test as for rewards, applied to the consumed attributes.
            if (msg.AttrInfo != null)
            {
                if (msg.AttrInfo.Gold > 0 || msg.AttrInfo.Coin > 0 || msg.AttrInfo.Level > 0 || msg.AttrInfo.Exp > 0 || msg.AttrInfo.VipLevel > 0)
                {
                    refreshBasicInfo(container);
                }
            }
        }

        //重选信息
        public void RESETINFO_MARKET()
        {
            // Returns to the drop tab and zeroes the coin values; the drop map and the refresh
            // price keep their values.
            SHOP_CURRENT_STATE = ShopSelectedState.STATE_DROPS;
            marketAdventureInfo["coinReward"] = 0;
            marketAdventureInfo["coinCost"] = 0;
            marketAdventureInfo["coinCount"] = 0;
        }

        //刷新按钮点击
        public void onBuyCoinsOrRefreshDrops()
        {

            // On the drop tab, the confirmation text shows refreshPrice from the last server
            // reply. The gold check inside the confirm callback compares against GameConfig's
            // RefreshShopCost instead. The refresh request is sent only when the player confirms
            // and has at least that much gold.
            if (SHOP_CURRENT_STATE == ShopSelectedState.STATE_DROPS)
            {
                UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@GuildShopRefreshtitle"), common.getLanguageString("@ConfirmRefresh", marketAdventureInfo["refreshPrice"]),
                () =>
                {
                    //钻石不足
                    if (ServerDataManager.instance.mUserPlayerInfo.Gold < Assets.Scripts.GameLogic.GameConfig.Cost["RefreshShopCost"])
                    {
                        UIManager.Instance.ShowFixText(common.getLanguageString("@GoldNotEnough"));
                        return;
                    }

                    popRefreshBox();

                }, null);
            }
            else if (SHOP_CURRENT_STATE == ShopSelectedState.STATE_COINS)
            {
                // On the coin tab, a remaining count of zero or less stops the purchase with a
                // message. Otherwise a single buy is sent only when IsGoldEnough returns true for
                // the stored coin cost.
                if (marketAdventureInfo["coinCount"] <= 0)
                {
                    UIManager.Instance.ShowConfirmWin(common.getLanguageString("@ShopCountLimit"));
                    return;
                }

                if (ServerDataManager.instance.IsGoldEnough(marketAdventureInfo["coinCost"]))
                {
                    sendMsgForCoinsInfo((int)ShopInfoType.TYPE_BUY_SINGLE);
                }

            }

        }

        //刷新
        public void popRefreshBox()
        {
            //刷新列表
            sendMsgForDropsInfo(4, string.Empty);
        }

        /// <summary>
        /// dType is a ShopInfoType value. item is an item Id string; in this class only
        /// buySingleDrop fills it, and the other callers pass an empty string.
        /// </summary>
        public void sendMsgForDropsInfo(int dType, string item)
        {
            ProtoFiles.OPShopInfo MsgInfo = new ProtoFiles.OPShopInfo()
            {
                Type = dType,
                ItemId = item,
            };

            Welrovo.Game.ServerProxy.Instance.SendPakcet(MsgInfo);
        }

        public void sendMsgForCoinsInfo(int dType)
        {
            ProtoFiles.OPBuyCoin MsgInfo = new ProtoFiles.OPBuyCoin()
            {
                Type = dType
            };

            Welrovo.Game.ServerProxy.Instance.SendPakcet(MsgInfo);
        }

        //一键购买
        public void onBuyAll(WindowEx container)
        {
            // Buying all drops sends TYPE_BUY_ALL with no local currency check. The coin tab
            // applies the same count and gold checks as the single coin purchase before sending.
            if (SHOP_CURRENT_STATE == ShopSelectedState.STATE_DROPS)
            {
                sendMsgForDropsInfo((int)ShopInfoType.TYPE_BUY_ALL, string.Empty);
            }
            else if (SHOP_CURRENT_STATE == ShopSelectedState.STATE_COINS)
            {
                if (marketAdventureInfo["coinCount"] <= 0)
                {
                    UIManager.Instance.ShowConfirmWin(common.getLanguageString("@ShopCountLimit"));
                    return;
                }

                if (ServerDataManager.instance.IsGoldEnough(marketAdventureInfo["coinCost"]))
                {
                    sendMsgForCoinsInfo((int)ShopInfoType.TYPE_BUY_ALL);
                }
            }
        }

        /// <summary>
        /// id is a key of the drop map, that is, a slot position; a key not in the map throws
        /// KeyNotFoundException. BuyType 1 is checked against coin and BuyType 2 against gold; for
        /// example, a price of 200 with 150 coins stops with a message. Any other BuyType skips
        /// both checks. The request carries the item's Id string, not the position.
        /// </summary>
        public void buySingleDrop(WindowEx container, int id)
        {
            int item = id;
            ProtoFiles.ShopItemInfo _info = marketAdventureInfo_dropsItems[item];

            //阅币不足
            if (_info.BuyType == 1 && ServerDataManager.instance.mUserPlayerInfo.Coin < _info.BuyPrice)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@CoinNotEnough"));
                return;
            }

            //钻石不足
            if (_info.BuyType == 2 && ServerDataManager.instance.mUserPlayerInfo.Gold < _info.BuyPrice)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GoldNotEnough"));
                return;
            }
            sendMsgForDropsInfo((int)ShopInfoType.TYPE_BUY_SINGLE, _info.Id);
        }

        /// <summary>
        /// Requests the coin data with type 1, TYPE_INIT_INFO, and leaves SHOP_CURRENT_STATE
        /// unchanged.
        /// </summary>
        public void ReqShopCoin()
        {
            sendMsgForCoinsInfo(1);
        }
    }
}
