/*
 * Forwards an HPTeamMemberSyncS packet unchanged through MultiEliteEvents.TeamMemberSyncS; any
 * other object is ignored.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPTeamMemberSyncSProcess : PacketProcess
{
    public HPTeamMemberSyncSProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPTeamMemberSyncS)
        {
            HPTeamMemberSyncS hPTeamMemberSyncS = (ProtoFiles.HPTeamMemberSyncS)o;
            EventDispatcher.TriggerEvent<ProtoFiles.HPTeamMemberSyncS>(Welrovo.Util.Events.UIEvents.MultiEliteEvents.TeamMemberSyncS, hPTeamMemberSyncS);
        }
    }
}
