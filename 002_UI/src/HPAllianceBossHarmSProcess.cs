/*
 * Raises GuildEvents.BossHarm with each HPAllianceBossHarmS packet as is; nothing is stored here,
 * and other types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAllianceBossHarmSProcess : PacketProcess
{
    public HPAllianceBossHarmSProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceBossHarmS)
        {
            HPAllianceBossHarmS info = (HPAllianceBossHarmS)o;
            EventDispatcher.TriggerEvent<HPAllianceBossHarmS>(Events.GuildEvents.BossHarm, info);
        }
    }
}
