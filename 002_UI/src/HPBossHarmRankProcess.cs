/*
 * Raises WorldBoss.RecvBossRank with each HPBossHarmRank packet unchanged; nothing is stored here,
 * and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPBossHarmRankProcess : PacketProcess
{
    public HPBossHarmRankProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPBossHarmRank)
        {
            HPBossHarmRank info = (HPBossHarmRank)o;
            EventDispatcher.TriggerEvent<HPBossHarmRank>(Events.WorldBoss.RecvBossRank, info);
        }
    }
}
