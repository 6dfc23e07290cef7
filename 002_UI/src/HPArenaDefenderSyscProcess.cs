/*
 * Raises ArenaEvents.ArenaDefenderListSyncS with each HPArenaDefenderListSyncS packet unchanged;
 * nothing is stored, and any other object type is ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPArenaDefenderSyscProcess : PacketProcess
{
    public HPArenaDefenderSyscProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPArenaDefenderListSyncS)
        {
            HPArenaDefenderListSyncS info = (HPArenaDefenderListSyncS)o;
            EventDispatcher.TriggerEvent<HPArenaDefenderListSyncS>(Events.ArenaEvents.ArenaDefenderListSyncS, info);
        }
    }
}
