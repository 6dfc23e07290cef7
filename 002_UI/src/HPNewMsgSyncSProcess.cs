/*
 * Passes a new-message sync to NewMsgSyncS listeners; other packet types are dropped.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPNewMsgSyncSProcess : PacketProcess
{

    public override void Process(object o)
    {
        if (o is HPNewMsgSyncS)
        {
            HPNewMsgSyncS msg = (HPNewMsgSyncS)o;
            EventDispatcher.TriggerEvent<HPNewMsgSyncS>(Events.ArenaEvents.NewMsgSyncS, msg);
        }

    }
}
