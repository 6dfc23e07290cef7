/*
 * Static helpers that look up the user's item records in ServerDataManager.instance by index,
 * record id or item id. Lookups by item id or by type scan every index in order. Two comparison
 * methods sort gem ids for use with List.Sort.
 */
using System;
using System.Collections.Generic;
using System.Security;

using UnityEngine;

using Welrovo.Util;
using Welrovo.Game;
using ProtoFiles;

public class UserItemManager
{
    public UserItemManager()
    {
    }

    /// <summary>
    /// Descending order: comparing 5 with 9 gives a positive result, so 9 sorts first.
    /// </summary>
    public static int sortGem(int id_1, int id_2)
    {
        return id_2.CompareTo(id_1);
    }

    /// <summary>
    /// Ascending order, the reverse of sortGem.
    /// </summary>
    public static int sortGemForBag(int id_1, int id_2)
    {
        return id_1.CompareTo(id_2);
    }

    public static ItemInfo getUserItemByIndex(int index)
    {
        ItemInfo item = ServerDataManager.instance.getItemInfoByIndex(index);
        return item;
    }

    public static ItemInfo getUserItemById(int userItemId)
    {
        return ServerDataManager.instance.getItemInfoById(userItemId);
    }

    /// <summary>
    /// Each matching record adds its item id, with the type resolved through ItemManager; records
    /// are not checked for null here.
    /// </summary>
    public static List<int> getItemIdsByType(int toolType)
    {
        List<int> itemIdList = new List<int>();
        int count = ServerDataManager.instance.getItemInfoTotalSize();
        for (int i = 0; i < count ; i++)
        {
            ItemInfo itemInfo = getUserItemByIndex(i);

            int itemType = ItemManager.getTypeById(itemInfo.ItemId);
            if (itemType == toolType)
            {
                itemIdList.Add(itemInfo.ItemId);
            }
        }
        return itemIdList;
    }

    /// <summary>
    /// Linear scan that returns the first record with this item id, or null when none matches.
    /// </summary>
    public static ItemInfo getUserItemByItemId(int itemId)
    {
        int totalCount = ServerDataManager.instance.getItemInfoTotalSize();
        for (int i = 0; i < totalCount; i++)
        {
            ItemInfo itemInfo = getUserItemByIndex(i);
            if (itemInfo != null && itemInfo.ItemId == itemId)
            {
                return itemInfo;
            }
        }
        return null;
    }

    public static List<int> getUserItemIds()
    {
        int totalCount = ServerDataManager.instance.getItemInfoTotalSize();
        List<int> itemIdList = new List<int>();
        // The loop variable is an index into the item records, and null records are skipped.
        for (int userItemId = 0; userItemId < totalCount; userItemId++)
        {
            ItemInfo itemInfo = getUserItemByIndex(userItemId);
            if (itemInfo != null)
            {
                itemIdList.Add(itemInfo.ItemId);
            }
        }
        return itemIdList;
    }    

    public static int getCountByItemId(int itemId)
    {
        // Only the first matching record's count is returned, and 0 when the item is missing.
        ItemInfo itemInfo = getUserItemByItemId(itemId);
        if (itemInfo != null)
            return itemInfo.Count;

        return 0;
    }

    public static bool SetCountByItemId(int itemId, int count)
    {
        // Returns whatever ServerDataManager reports for the update.
        return ServerDataManager.instance.SetIntoCount(itemId, count);
    }
}
