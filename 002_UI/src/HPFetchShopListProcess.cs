/*
 * Forwards each shop list sync to two listeners, the recharge shop list and the week card charge,
 * passing the same packet to both; other types are ignored.
 */
using ProtoFiles;
using Welrovo.GameData;
using Welrovo.Util;
using UnityEngine;
public class HPFetchShopListProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is ProtoFiles.HPShopListSync) 
        {
            HPShopListSync shopListSync = (HPShopListSync)o;
            EventDispatcher.TriggerEvent<ProtoFiles.HPShopListSync>(Events.UIEvents.RechageEvents.GetShopList, shopListSync);
            EventDispatcher.TriggerEvent<ProtoFiles.HPShopListSync>(Events.ActivityEvents.weekCardCharge, shopListSync);
        }
    }
}
