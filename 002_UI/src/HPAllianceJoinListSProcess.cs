/*
 * Raises GuildEvents.GuildList with each HPAllianceJoinListS packet unchanged; nothing is stored
 * here, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAllianceJoinListSProcess : PacketProcess
{
    public HPAllianceJoinListSProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceJoinListS)
        {
            HPAllianceJoinListS info = (HPAllianceJoinListS)o;
            EventDispatcher.TriggerEvent<HPAllianceJoinListS>(Events.GuildEvents.GuildList, info);
        }
    }
}
