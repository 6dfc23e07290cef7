/*
 * Forwards an HPRoleRingInfoSync packet unchanged to listeners of MercenaryEvents.RefreshHalo; any
 * other object is ignored.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPRoleRingInfoSyncProcess : PacketProcess
{
    public HPRoleRingInfoSyncProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPRoleRingInfoSync)
        {
            HPRoleRingInfoSync hPRoleRingInfoSync = (ProtoFiles.HPRoleRingInfoSync)o;
            EventDispatcher.TriggerEvent<ProtoFiles.HPRoleRingInfoSync>(Welrovo.Util.Events.MercenaryEvents.RefreshHalo, hPRoleRingInfoSync);
        }
        else
        {
        }
    }
}
