/*
 * Collects static helpers for item config lookups, parsing of underscore-and-comma item strings,
 * number formatting, and the requests that use, sell or recycle items. ItemManager reads ItemData
 * rows by id and turns strings such as "1_1001_2,1_1002_5" into ItemGridInfo3 records or, with a
 * fourth field, ItemGridInfo4 records. It also holds the currently selected item id in a static
 * field shared by every caller. ItemOprHelper checks config limits locally and then sends
 * HPItemUse, HPItemSell or HPGongceWordCycle packets through ServerProxy.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Welrovo.GameData;
using Welrovo.Game;
using ProtoFiles;

/// <summary>
/// One parsed "type_itemId_count" segment.
/// </summary>
public class ItemGridInfo3
{
    public int type;
    public int itemId;
    public int count;
}

/// <summary>
/// One parsed "type_itemId_count_protId" segment; the fourth field is read into protId.
/// </summary>
public class ItemGridInfo4
{
    public int type;
    public int itemId;
    public int count;
    public int protId;
}
public class ItemManager
{
    public ItemManager()
        : base()
    {
    }


    /// <summary>
    /// Holds -1 until setNowSelectItem is called; because it is static, every caller shares the one
    /// selection.
    /// </summary>
    private static int nowSelectItemId = -1;
    /// <summary>
    /// Returns null for an id missing from ItemData; the getters below dereference the result
    /// directly, so an unknown id throws NullReferenceException there.
    /// </summary>
    public static ItemData getItemCfgById(int itemId)
    {
        ItemData itemcfg = null;
        GameData<ItemData>.dataMap.TryGetValue(itemId, out itemcfg);
        return itemcfg;
    }

    public static int getTypeById(int itemId)
    {
        return getItemCfgById(itemId).type;
    }

    public static int getQualityById(int itemId)
    {
        return getItemCfgById(itemId).quality;
    }

    public static string getIconById(int itemId)
    {
        return getItemCfgById(itemId).icon;
    }

    public static string getNameById(int itemId)
    {
        return getItemCfgById(itemId).name;
    }

    public static string getLevelUpCost(int itemId)
    {
        return getItemCfgById(itemId).levelUpCost;
    }
    public static int getLevelUpTarget(int itemId)
    {
        return getItemCfgById(itemId).levelUpItem;

    }

    public static int getLevelUpCostMax(int itemId)
    {
        return getItemCfgById(itemId).lvMaxcost;
    }


    /// <summary>
    /// 得到宝石展示牌 string
    /// </summary>
    /// <param name="itemId"></param>
    /// <returns></returns>
    /// 
    public static string getGemSmallIcon(int itemId)
    {
        //判断属性
        if (getItemCfgById(itemId).strenght > 0)
        { }
        else if (getItemCfgById(itemId).agility > 0)
        { }
        else if (getItemCfgById(itemId).intellect > 0)
        { }
        else if (getItemCfgById(itemId).stamina > 0)
        { }
        return "none";

    }

    /// <summary>
    /// 根据物品ID 找到所需要的物品信息
    /// </summary>
    /// <param name="itemId"></param>
    /// <returns></returns>
    public static ProtoFiles.ItemInfo getUserItemByItemId(int itemId)
    {
        // Linear scan over the user's items that returns the first one whose ItemId matches, or
        // null when none does.
        foreach (var item in ServerDataManager.instance.mUserItemInfoMap)
        {
            if (item.Value.ItemId == itemId)
            {
                return item.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// 得到宝石属性字符串
    /// </summary>
    /// <param name="itemId"></param>
    /// <returns></returns>
    /// 
    public static string getGemAttrString(int itemId)
    {
        // Only the first positive attribute is shown, in the order strength, agility, intellect,
        // stamina. For agility 12 the result is the localized agility name followed by " +12", and
        // an item with no positive attribute gives an empty string.
        string gemAttrString = string.Empty;
        if (getItemCfgById(itemId).strenght > 0)
        {
            gemAttrString = common.getLanguageString("@AttrName_"+attr.STRENGHT) + " +" + getItemCfgById(itemId).strenght;
        }
        else if (getItemCfgById(itemId).agility > 0)
        {
            gemAttrString = common.getLanguageString("@AttrName_" + attr.AGILITY) + " +" + getItemCfgById(itemId).agility;
        }
        else if (getItemCfgById(itemId).intellect > 0)
        {
            gemAttrString = common.getLanguageString("@AttrName_" + attr.INTELLECT) + " +" + getItemCfgById(itemId).intellect;
        }
        else if (getItemCfgById(itemId).stamina > 0)
        {   
            gemAttrString = common.getLanguageString("@AttrName_" + attr.STAMINA) + " +" + getItemCfgById(itemId).stamina;
        }
        return gemAttrString;
    }

    public static int getSmeltNeedById(int itemId)
    {
        return getItemCfgById(itemId).smeltValue;
    }


    /// <summary>
    /// 根据itemid获取，改组物品所需要的物品列表
    /// </summary>
    /// <param name="itemId"></param>
    /// <returns></returns>
    public static List<ItemGridInfo3> getContainCfg(int itemId)
    {
        List<ItemGridInfo3> itemInfoList = new List<ItemGridInfo3>();
        var containItemStr = getItemCfgById(itemId).containItem;
        // containItem is a comma list of "type_itemId_count" parts, so "1_1001_2,1_1002_5" yields
        // two entries. A segment with another part count is logged and skipped, while a
        // non-numeric part makes int.Parse throw.
        var containItemList = containItemStr.Split(',');
        for (var i = 0; i < containItemList.Length; i++)
        {
            var itemStr = containItemList[i].Split('_');
            if (itemStr.Length == 3)
            {
                var itemInfo = new ItemGridInfo3();
                itemInfo.type = int.Parse(itemStr[0]);
                itemInfo.itemId = int.Parse(itemStr[1]);
                itemInfo.count = int.Parse(itemStr[2]);
                itemInfoList.Add(itemInfo);
            }
            else
            {
                Welrovo.Util.LoggerHelper.Error("getSmeltNeedById 出错了。获取打所需熔炼值(装备打造可以打造部分道具) 拆分字符串报错，",true);
            }
        }
        return itemInfoList;
    }


    /// <summary>
    /// 得到打包物品的列表
    /// 一般用于背包的使用物品
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static List<ItemGridInfo3> getItemId_3ListByItemTotleStr(string str)
    {
        // An empty input returns null rather than an empty list, so callers must check for null.
        if (str.Equals(string.Empty))
        {
            return null;
        }
        List<ItemGridInfo3> itemInfoList = new List<ItemGridInfo3>();
        var itemStrGroup = str.Split(',');
        for (int i = 0; i < itemStrGroup.Length; i++)
        {
            // Empty segments, such as the one after a trailing comma in "1_1001_2,", are skipped;
            // other segments need at least three parts, and any extra parts are ignored.
            if (itemStrGroup[i].Equals(string.Empty))
            {
                continue;
            }
            var itemInfo = new ItemGridInfo3();
            var itemGroup = itemStrGroup[i].Split('_');
            itemInfo.type = int.Parse(itemGroup[0]);
            itemInfo.itemId = int.Parse(itemGroup[1]);
            itemInfo.count = int.Parse(itemGroup[2]);
            itemInfoList.Add(itemInfo);
        }
        return itemInfoList;
    }


    /// <summary>
    /// 解析有次序的值的order
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static List<ItemGridInfo4> getItem_4ListByItemTotleStr(string str)
    {
        if (str.Equals(string.Empty))
        {
            return null;
        }
        List<ItemGridInfo4> itemInfoList = new List<ItemGridInfo4>();
        var itemStrGroup = str.Split(',');
        // Unlike the three-field parser, this one does not skip empty segments, and each segment
        // needs four numeric parts so protId can be read.
        for (int i = 0; i < itemStrGroup.Length; i++)
        {
            var itemInfo = new ItemGridInfo4();
            var itemGroup = itemStrGroup[i].Split('_');
            itemInfo.type = int.Parse(itemGroup[0]);
            itemInfo.itemId = int.Parse(itemGroup[1]);
            itemInfo.count = int.Parse(itemGroup[2]);
            itemInfo.protId = int.Parse(itemGroup[3]);
            itemInfoList.Add(itemInfo);
        }
        return itemInfoList;
    }
    /// <summary>
    /// 得到物品名字。先直接用这个接口了
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static string getItemNameById(int id)
    {
        // All three tables are queried up front; the name comes from ItemData first, then the
        // equipment table, then UserPropertyData, and null is returned if none has the id.
        var userPropertyCfg = UserPropertyData.getItemCfgById(id);
        var itemCfg = getItemCfgById(id);
        var equipCfg = EquipManager.getEquipCfgById(id);
        if (itemCfg != null)
        {
            return itemCfg.name;
        }
        else if (equipCfg != null)
        {
            return equipCfg.name;
        }
        else if(userPropertyCfg!=null)
        {
            return userPropertyCfg.name;
        }
        return null;
        
    }

    /// <summary>
    /// 返回数量字符串.如果大于一定值则返回1.5万这样的字符串
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public static string getChangeNum_W(long num)
    {
        // Below 10000 the number is shown as is, negatives included. Up to 99999999 it is divided
        // by 10000, so 15000 gives "1.5" plus the "@wan" string; larger values are divided by
        // 100000000, so 123456789 gives "1.2" plus "@yi". The float division and the f1 format
        // round to one decimal.
        if (num < 10000)
        {
            return num.ToString();
        }
        else if (num < 100000000)
        {
            return string.Format("{0:f1}", (float)num / 10000) + common.getLanguageString("@wan");
        }
        else
        {
            return string.Format("{0:f1}", (float)num / 100000000) + common.getLanguageString("@yi");
        }
    }

    /// <summary>
    /// 返回数量字符串.如果大于一定值则返回1.5万这样的字符串
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public static string getChangeNum_W(int num)
    {
        // Uses the same thresholds as the long overload; int.MaxValue is above 100000000, so the
        // "@yi" branch can be reached here too.
        if (num < 10000)
        {
            return num.ToString();
        }
        else if (num < 100000000)
        {
            return string.Format("{0:f1}", (float)num / 10000) + common.getLanguageString("@wan");
        }
        else
        {
            return string.Format("{0:f1}", (float)num / 100000000) + common.getLanguageString("@yi");
        }

    }
    /// <summary>
    /// 处理套组组合。第一个参数是 所需要的装备列表  若第2个参数，那么是 对应的相应的道具列表
    /// </summary>
    /// <param name="itemId"></param>
    /// <returns></returns>
    public List<ItemGridInfo4> getSuitContainCfg(int itemId)
    {
        // Instance method, unlike the other parsers; only four-part "type_itemId_count_protId"
        // segments are kept, and others are logged and skipped.
        List<ItemGridInfo4> itemInfoList = new List<ItemGridInfo4>();
        var containItemStr = getItemCfgById(itemId).containItem;
        var containItemList = containItemStr.Split(',');
        for (var i = 0; i < containItemList.Length; i++)
        {
            var itemStr = containItemList[i].Split('_');
            if (itemStr.Length == 4)
            {
                var itemInfo = new ItemGridInfo4();
                itemInfo.type = int.Parse(itemStr[0]);
                itemInfo.itemId = int.Parse(itemStr[1]);
                itemInfo.count = int.Parse(itemStr[2]);
                itemInfo.protId = int.Parse(itemStr[3]);
                itemInfoList.Add(itemInfo);
            }
            else
            {
                Welrovo.Util.LoggerHelper.Error("getSmeltNeedById 出错了。获取打所需熔炼值(装备打造可以打造部分道具) 拆分字符串报错",true);
            }
        }
        return itemInfoList;

    }


    /// <summary>
    /// 设置当前的选择器。在物品tips中会看到这个数据
    /// </summary>
    /// <returns></returns>
    public static void setNowSelectItem(int itemId)
    {
        nowSelectItemId = itemId;
    }

    /// <summary>
    /// 得到当前选择器的ItemId
    /// </summary>
    /// <returns></returns>
    public static int getNowSelectItem()
    {
        return nowSelectItemId;
    }

    public static int getPriceById(int itemId)
    {
        return getItemCfgById(itemId).price;
    }

    /// <summary>
    /// Each comma segment must have at least three numeric parts; this parser has no empty-string
    /// check and no null return.
    /// </summary>
    public static List<ItemGridInfo3> parseItemWithComma(string str)
    {
        List<ItemGridInfo3> itemList = new List<ItemGridInfo3>();
        var itemListStr = str.Split(',');
        for (int i = 0; i < itemListStr.Length; i++)
        {
            var itemParts = itemListStr[i].Split('_');
            ItemGridInfo3 itemInfo = new ItemGridInfo3();
            for (int j = 0; j < itemParts.Length; j++)
            {
                itemInfo.type = int.Parse(itemParts[0]);
                itemInfo.itemId = int.Parse(itemParts[1]);
                itemInfo.count = int.Parse(itemParts[2]);
            }
            itemList.Add(itemInfo);
        }
        return itemList;
    }
}
/// <summary>
/// Each method builds one packet and sends it with SendPakcet(packet, false, 0).
/// </summary>
public class ItemOprHelper
{

    #region 使用 回收等相关逻辑

    /// <summary>
    /// 使用道具 注意！枚举物品地点并非指存放地点，而是制定开启箱子的输出方案
    /// </summary>
    /// <param name="itemID"></param>
    /// <param name="count"></param>
    public static void useItem(int itemID, int count = 1, int profId = 0)
    {
        // An unknown id is logged and nothing is sent.
        ItemData itemData;
        if (GameData<ItemData>.dataMap.TryGetValue(itemID, out itemData))
        {
            var userLvl = ServerDataManager.instance.mUserRoleInfo.Level;

            // Below the item's levelLimit, a confirm window shows the limit and no request is
            // sent.
            if (userLvl < itemData.levelLimit)
            {
                UI.UIManager.Instance.ShowConfirmWin(common.getLanguageString("@ItemLevelLimitContext", itemData.levelLimit));
                return;
            }

            HPItemUse itemUse = new HPItemUse();
            itemUse.ItemId = itemID;
            itemUse.ItemCount = count;
            // ProfId is set only for non-zero values, so 0 leaves the field unset in the packet.
            if (profId != 0)
            {
                itemUse.ProfId = profId;
            }
            Welrovo.Game.ServerProxy.Instance.SendPakcet(itemUse, false, 0);
        }
        else
        {
            Welrovo.Util.LoggerHelper.Error("UseItem itemID:  " + itemID + " 没有找到", true);
        }
    }

    /// <summary>
    /// 批量使用道具
    /// </summary>
    /// <param name="itemId"></param>
    public static void useTenItem(int itemId)
    {
        var item = UserItemManager.getUserItemByItemId(itemId);
        // Requests up to 10: an owned count below 10 uses that count, so 3 owned sends 3; when no
        // owned record is found, 10 is still requested.
        if (item == null || item.Count >= 10)
        {
            useItem(itemId, 10);
        }
        else
        {
            useItem(itemId,item.Count);
        }
    }

    /// <summary>
    /// 出售道具
    /// </summary>
    /// <param name="itemId"></param>
    public static void sellItem(int itemId, int count)
    {
        HPItemSell itemSell = new HPItemSell();
        itemSell.ItemId = itemId;
        // A count of zero or less is sent as 1.
        if (count <= 0)
            itemSell.Count = 1;
        else
            itemSell.Count = count;
        Welrovo.Game.ServerProxy.Instance.SendPakcet(itemSell, false, 0);
    }

    /// <summary>
    /// 回收道具
    /// </summary>
    /// <param name="itemId"></param>
    public static void recycleItem(int itemId)
    {

        // Only the item id is sent; there is no config or level check before the request.
        HPGongceWordCycle gongceWordCycle = new HPGongceWordCycle();
        gongceWordCycle.ItemId = itemId;
        Welrovo.Game.ServerProxy.Instance.SendPakcet(gongceWordCycle, false, 0);
    }


    #endregion


}
