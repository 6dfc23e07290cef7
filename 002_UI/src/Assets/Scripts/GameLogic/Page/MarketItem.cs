/*
 * Static helpers that fill the shop window's item slots from the drop-item map held by the
 * MarketPage singleton, and look up entries in that map. onFunction routes the refresh event to
 * onRefreshItemView. MarketPage.rebuildAllItem also calls onRefreshItemView directly, so the map
 * must be filled before either path runs. The slot code assumes the map's keys run from 0 to
 * count-1, which is how MarketPage.onReceiveDropsInfo builds them.
 */
using System.Collections.Generic;

using UI;
using UI.shangdian;
using Welrovo.Game;
using Welrovo.Util;
using UnityEngine;
using Welrovo.GameData;


namespace Assets.Scripts.GameLogic.Page
{
    class MarketItem
    {
        public static string ccbiFile = "FairContentItem.ccbi";

        /// <summary>
        /// Only the event name luaRefreshItemView triggers anything; every other name is ignored.
        /// </summary>
        public static void onFunction(string eventName, WindowEx container)
        {
            if (eventName == "luaRefreshItemView")
            {
                onRefreshItemView(container);
            }
        }

        public static void onSubFunction(string eventName, WindowEx container)
        {
            if (eventName == "onbuy")
            {}
            else if (eventName == "onHand")
            {
                showTip(container);
            }
        }

        public static void showTip(WindowEx container)
        {
        }

        public static void onTipClick()
        {
        }

        /// <summary>
        /// The container must be a UI_shangcheng1_win, or the cast throws. Slot i is paired with
        /// map key i, so a key missing from that range would throw. The shop's waiting state ends
        /// only after every slot has been set.
        /// </summary>
        public static void onRefreshItemView(WindowEx container)
        {
            UI_shangcheng1_win _container = (UI_shangcheng1_win)container;
            int count = MarketPage.instance.marketAdventureInfo_dropsItems.Count;
            for (int i = 0; i < count; i++)
            {
                UI_ShopItem ui_item = (UI_ShopItem)_container.GetShopItem(i);
                ProtoFiles.ShopItemInfo _info = MarketPage.instance.marketAdventureInfo_dropsItems[i];
                ResInfo res = ResManager.getResInfoByTypeAndId(_info.ItemType, _info.ItemId, _info.ItemCount);
                ui_item.SetViewData(_info.ItemCount, res.name, _info.BuyPrice, _info.ItemId, _info.BuyDiscont, _info.BuyType);
                string _percentStr = getPercentTextureStr(_info.BuyDiscont);
            }

            WaittingManager.instance.EndWaitting("shangcheng");
        }

        /// <summary>
        /// Returns the position of the first entry whose string Id equals the number's text,
        /// counted in the map's enumeration order, or -1 when nothing matches; for example, id 42
        /// matches an Id of "42".
        /// </summary>
        public static int getMainInfoIndexById(int id)
        {
            int index = 0;
            foreach (KeyValuePair<int, ProtoFiles.ShopItemInfo> item in MarketPage.instance.marketAdventureInfo_dropsItems)
            {
                if (item.Value.Id == id.ToString())
                {
                    return index;
                }
                index++;
            }

            return -1;
        }

        public static ProtoFiles.ShopItemInfo getIdByMainInfoIndex(int index)
        {
            if (MarketPage.instance.marketAdventureInfo_dropsItems.ContainsKey(index))
            {
                return MarketPage.instance.marketAdventureInfo_dropsItems[index];
            }

            return null;
        }

        /// <summary>
        /// Maps a discount value to a label image path: 80, 50 and 10 pick the three label files in
        /// that order, and any other value, such as 30 or 0, gives an empty string.
        /// </summary>
        public static string getPercentTextureStr(int percentCount)
        {
            if (percentCount == (int)MarketPage.PercentItem.eight_percent)
            {
                return "UI/MainScene/UI/u_Label01.png";
            }
            else if (percentCount == (int)MarketPage.PercentItem.five_percent)
            {
                return "UI/MainScene/UI/u_Label02.png";
            }
            else if (percentCount == (int)MarketPage.PercentItem.one_percent)
            {
                return "UI/MainScene/UI/u_Label03.png";
            }

            return string.Empty;
        }
    }
}
