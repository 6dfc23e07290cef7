/*
 * Passes the guild-battle bet reply to RecvFightBet listeners; other packet types are ignored
 * without logging.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPInvestRetProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPInvestRet)
        {
            HPInvestRet msg = (HPInvestRet)o;
            EventDispatcher.TriggerEvent<HPInvestRet>(Events.GuildEvents.GuildBattle.RecvFightBet, msg);
        }
        else
        {

        }
    }
}
