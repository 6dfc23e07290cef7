/*
 * Passes the battle map statistics sync to RecvBattleStatistics listeners; other packet types are
 * ignored.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPMapStatisticsSyncProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPMapStatisticsSync)
        {
            HPMapStatisticsSync msg = (HPMapStatisticsSync)o;
            EventDispatcher.TriggerEvent<HPMapStatisticsSync>(Events.BattleEvents.RecvBattleStatistics, msg);
        }
        else
        {

        }
    }
}
