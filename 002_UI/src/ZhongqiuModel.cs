/*
 * Caches word-exchange info and exchange replies, raising a separate event for each. Storing info
 * also recomputes red point 16.
 */
using System.Collections.Generic;
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using Assets.Scripts.GameData;

public class ZhongqiuModel : BaseActivityModel
{
    public HPWordsExchangeInfo info;
    public HPWordsExchange exchange;

    public ZhongqiuModel()
    {

    }

    public void SetInfo(HPWordsExchangeInfo info)
    {
        this.info = info;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.wordExchangeInfoRecv);
        checkPoint();
    }

    public void SetExchange(HPWordsExchange exchange)
    {
        this.exchange = exchange;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.wordExchangeRecv);
    }

    /// <summary>
    /// Walks WordExchange config ids 1 to 8 and parses each itemNeed string into item and count
    /// pairs. It turns on red point 16 as soon as the player's inventory meets every need of one
    /// entry.
    /// </summary>
    public void checkPoint()
    {
        bool isshow = false;
        for (int i = 0; i < 8; i++)
        {           
            WordExchange index = WordExchange.GetData(i + 1);
            List<ItemGridInfo3> list = ItemManager.getItemId_3ListByItemTotleStr(index.itemNeed);
            isshow = Check(list);
            if (isshow)
            {
                break;
            }
        }
        EventDispatcher.TriggerEvent<int, bool>(Events.ActivityEvents.ShowRedPoint, 16, isshow);
    }

    /// <summary>
    /// Returns true only if every listed item is owned in at least the required count; an item not
    /// owned at all fails the check. For example, needing 3 with 2 owned returns false. An empty
    /// list returns true.
    /// </summary>
    bool Check(List<ItemGridInfo3> list)
    {
        bool enough = true;
        for (int i = 0; i < list.Count; i++)
        {
            var have = ServerDataManager.instance.getItemInfoByItemId(list[i].itemId);
            if (have != null)
            {
                if (have.Count < list[i].count)
                {
                    enough = false;
                    break;
                }
            }
            else
            {
                enough = false;
                break;
            }
        }
        return enough;
    }
}
