/*
 * Raises ArenaEvents.ArenaRankingList with each HPArenaRankingListRet packet unchanged; nothing is
 * stored here, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPArenaRankingListProcess : PacketProcess
{
    public HPArenaRankingListProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPArenaRankingListRet)
        {
            HPArenaRankingListRet info = (HPArenaRankingListRet)o;
            EventDispatcher.TriggerEvent<HPArenaRankingListRet>(Events.ArenaEvents.ArenaRankingList, info);
        }
    }
}
