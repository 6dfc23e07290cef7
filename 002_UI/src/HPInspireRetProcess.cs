/*
 * Passes the guild-battle inspire reply to RecvFightInspire listeners; other packet types are
 * ignored without logging.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPInspireRetProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPInspireRet)
        {
            HPInspireRet msg = (HPInspireRet)o;
            EventDispatcher.TriggerEvent<HPInspireRet>(Events.GuildEvents.GuildBattle.RecvFightInspire, msg);
        }
        else
        {

        }
    }
}
