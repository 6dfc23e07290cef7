/*
 * Passes the message player list reply to arena listeners; other packet types are dropped.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPMsgPlayerListRetProcess : PacketProcess
{

    public override void Process(object o)
    {
        if (o is HPMsgPlayerListRet)
        {
            HPMsgPlayerListRet msg = (HPMsgPlayerListRet)o;
            EventDispatcher.TriggerEvent<HPMsgPlayerListRet>(Events.ArenaEvents.HPMsgPlayerListRet, msg);
        }

    }
}
