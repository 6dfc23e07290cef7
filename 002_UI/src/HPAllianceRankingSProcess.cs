/*
 * Raises GuildEvents.RankingList with each HPAllianceRankingS packet unchanged; nothing is cached
 * here, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAllianceRankingSProcess : PacketProcess
{
    public HPAllianceRankingSProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceRankingS)
        {
            HPAllianceRankingS info = (HPAllianceRankingS)o;
            EventDispatcher.TriggerEvent<HPAllianceRankingS>(Events.GuildEvents.RankingList, info);
        }
    }
}
