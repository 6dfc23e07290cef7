/*
 * Passes the arena defender list replacement reply to ReplaceDefenderList listeners; other packet
 * types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPReplaceDefenderListProcess : PacketProcess
{

    public override void Process(object o)
    {
        if (o is HPReplaceDefenderListRet)
        {
            HPReplaceDefenderListRet msg = (HPReplaceDefenderListRet)o;
            EventDispatcher.TriggerEvent<HPReplaceDefenderListRet>(Events.ArenaEvents.ReplaceDefenderList, msg);
        }
        else
        {

        }

    }
}
