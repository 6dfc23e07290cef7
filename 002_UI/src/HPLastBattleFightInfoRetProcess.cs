/*
 * Passes the last guild-battle fight info reply to RecvLastFightInfo listeners; other packet types
 * are ignored.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPLastBattleFightInfoRetProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPLastBattleFightInfoRet)
        {
            HPLastBattleFightInfoRet msg = (HPLastBattleFightInfoRet)o;
            EventDispatcher.TriggerEvent<HPLastBattleFightInfoRet>(Events.GuildEvents.GuildBattle.RecvLastFightInfo, msg);
        }
        else
        {

        }
    }
}
