/*
 * Raises GuildEvents.HarmRank with each HPAllianceHarmSortS packet unchanged; nothing is stored
 * here, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAllianceHarmSortSProcess : PacketProcess
{
    public HPAllianceHarmSortSProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceHarmSortS)
        {
            HPAllianceHarmSortS info = (HPAllianceHarmSortS)o;
            EventDispatcher.TriggerEvent<HPAllianceHarmSortS>(Events.GuildEvents.HarmRank, info);
        }
    }
}
