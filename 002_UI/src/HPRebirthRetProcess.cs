/*
 * Passes the world boss rebirth reply to RecvRebirth listeners; other packet types are ignored
 * without logging.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPRebirthRetProcess : PacketProcess
{

    public override void Process(object o)
    {
        if (o is HPRebirthRet)
        {
            HPRebirthRet msg = (HPRebirthRet)o;
            EventDispatcher.TriggerEvent<HPRebirthRet>(Events.WorldBoss.RecvRebirth, msg);
        }
        else
        {

        }
    }
}
