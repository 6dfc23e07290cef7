/*
 * Passes the mercenary training-attempt result to TryTrainResult listeners; other packet types are
 * ignored without logging.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPMercenaryTryTrainProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPRoleBaptizeRet)
        {
            HPRoleBaptizeRet msg = (HPRoleBaptizeRet)o;
            EventDispatcher.TriggerEvent<HPRoleBaptizeRet>(Events.MercenaryEvents.TryTrainResult, msg);
        }
        else
        {

        }
    }
}
