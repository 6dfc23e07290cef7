/*
 * Merges item updates from the server into the user item map, then raises RefreshBag once after
 * all items are applied.
 */
using Welrovo.Game;
using ProtoFiles;
using Welrovo.Util;

public class HPItemInfoSyncProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (!(o is HPItemInfoSync)) return;

        HPItemInfoSync msg = (HPItemInfoSync)o;

        for (int i = 0; i < msg.ItemInfos.Count; i++)
        {
            ItemInfo item = msg.ItemInfos[i];

            // A known id is overwritten in place, and a new id goes through insertItemInfoInMap.
            // Items missing from the packet are kept, so a sync only adds or updates entries.
            if (ServerDataManager.instance.hasItemInfoById(item.Id))
            {
                ServerDataManager.instance.mUserItemInfoMap[item.Id] = item;
            }
            else
            {
                ServerDataManager.instance.insertItemInfoInMap(item);
            }
        }
        EventDispatcher.TriggerEvent(Events.UIEvents.RefreshBag);
    }
}
