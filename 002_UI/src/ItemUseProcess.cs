/*
 * Raises three refresh events after an item-use reply: merge stone and item info without data,
 * then gems info carrying the reply.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class ItemUseProcess : PacketProcess
{
    public ItemUseProcess()
    {
    }

    public override void Process(object o)
    {
        // The object is cast directly with no type check, so this handler expects to receive only
        // HPItemUseRet packets.
        HPItemUseRet hPItemUseRet = (ProtoFiles.HPItemUseRet)o;
        EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.Mercenary.RefreshMergeStone);
        EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.RefreshItemInfo);
        EventDispatcher.TriggerEvent<ProtoFiles.HPItemUseRet>(Welrovo.Util.Events.UIEvents.RefreshGemsInfo, hPItemUseRet);
    }
}
