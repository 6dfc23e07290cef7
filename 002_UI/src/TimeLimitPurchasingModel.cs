/*
 * Turns a time-limited purchase message into a sorted list of details, each pairing a server item
 * with its config row looked up by id. After sorting, it raises a refresh event and then
 * recomputes red point 5. The sort and the red point share one rule: an item is buyable while its
 * buy count is below the config limit and its VIP requirement is at most the player's current VIP
 * level.
 */
using System.Collections.Generic;
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;

public class TimeLimitPurchasingModel : BaseActivityModel
{
    private TimeLimitPurchase _timeLimitItems;
    private List<TimeLimitItemDetail> _itemsDetail = new List<TimeLimitItemDetail>();
    public bool isOver = false;

    /// <summary>
    /// Pairs a server item entry with its config data, so views read both without another lookup.
    /// </summary>
    public class TimeLimitItemDetail
    {
        public TimeLimitItem Item;
        public TimeLimitPurchaseData CfgData;
        public TimeLimitItemDetail(TimeLimitItem item, TimeLimitPurchaseData cfgData)
        {
            Item = item;
            CfgData = cfgData;
        }
    }

    public List<TimeLimitItemDetail> ItemDetail
    {
        get { return _itemsDetail; }
    }
    public TimeLimitPurchase TimeLimieItems
    {
        get { return _timeLimitItems; }
    }

    public void SetTimeLimitItems(TimeLimitPurchase msg)
    {
        _timeLimitItems = msg;
        // Cleared so each message rebuilds the list from scratch.
        _itemsDetail.Clear();

        foreach (var item in _timeLimitItems.timeLimitItems)
        {
            var cfgData = TimeLimitPurchaseData.GetData(item.id);
            var detail = new TimeLimitItemDetail(item, cfgData);
            _itemsDetail.Add(detail);
        }

        var vipLevel = ServerDataManager.instance.mUserPlayerInfo.VipLevel;

        // Buyable items sort before unbuyable ones, and within each group a lower vipLimit comes
        // first. For example, at VIP 3 an item with vipLimit 2 and 1 of 5 bought sorts ahead of a
        // sold-out item with vipLimit 0. List.Sort is unstable, so ties keep no guaranteed order.
        _itemsDetail.Sort((e1, e2) =>
        {
            var b1 = e1.Item.buyTimes < e1.CfgData.limitCount && e1.CfgData.vipLimit <= vipLevel;
            var b2 = e2.Item.buyTimes < e2.CfgData.limitCount && e2.CfgData.vipLimit <= vipLevel;

            if (b1)
            {
                if (!b2)
                {
                    return -1;
                }
            }
            if (!b1)
            {
                if (b2)
                {
                    return 1;
                }
            }

            if (e1.CfgData.vipLimit == e2.CfgData.vipLimit)
            {
                return 0;
            }
            else if (e1.CfgData.vipLimit > e2.CfgData.vipLimit)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        });

        EventDispatcher.TriggerEvent(Events.UIEvents.ActivityEvents.RefreshTimeLimit);

        CheckRed();
    }


    /// <summary>
    /// Shows red point 5 if any item is buyable, stopping at the first one found.
    /// </summary>
    private void CheckRed()
    {
        bool showRed = false;

        int vipLevel = ServerDataManager.instance.mUserPlayerInfo.VipLevel;
        for (int i = 0; i < _itemsDetail.Count; i++)
        {
            if (_itemsDetail[i].Item.buyTimes < _itemsDetail[i].CfgData.limitCount &&
                _itemsDetail[i].CfgData.vipLimit <= vipLevel)
            {
                showRed = true;
                break;
            }
        }
        EventDispatcher.TriggerEvent<int, bool>(Events.ActivityEvents.ShowRedPoint, 5, showRed);
    }
}
