/*
 * Raises GuildEvents.GuildInitInfo with each HPAllianceEnterS packet unchanged; this class keeps
 * no state and drops other types.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAllianceEnterProcess : PacketProcess
{
    public HPAllianceEnterProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceEnterS)
        {
            HPAllianceEnterS info = (HPAllianceEnterS)o;
            EventDispatcher.TriggerEvent<HPAllianceEnterS>(Events.GuildEvents.GuildInitInfo, info);
        }
    }
}
