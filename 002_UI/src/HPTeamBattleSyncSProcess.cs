/*
 * Forwards an HPTeamBattleSyncS packet unchanged through MultiEliteEvents.TeamBattleSyncS; any
 * other object is ignored.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPTeamBattleSyncSProcess : PacketProcess
{
    public HPTeamBattleSyncSProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPTeamBattleSyncS)
        {
            HPTeamBattleSyncS hPTeamBattleSyncS = (ProtoFiles.HPTeamBattleSyncS)o;
            EventDispatcher.TriggerEvent<ProtoFiles.HPTeamBattleSyncS>(Welrovo.Util.Events.UIEvents.MultiEliteEvents.TeamBattleSyncS, hPTeamBattleSyncS);
        }
    }
}
