/*
 * Raises GuildEvents.GuildInfo with each HPAllianceInfoS packet unchanged; it keeps no state and
 * ignores any other object type.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAllianceInfoProcess : PacketProcess
{
    public HPAllianceInfoProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceInfoS)
        {
            HPAllianceInfoS info = (HPAllianceInfoS)o;
            EventDispatcher.TriggerEvent<HPAllianceInfoS>(Events.GuildEvents.GuildInfo, info);
        }
    }
}
