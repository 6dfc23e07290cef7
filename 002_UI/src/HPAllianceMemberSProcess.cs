/*
 * Raises GuildEvents.MemberList with each HPAllianceMemberS packet unchanged; nothing is stored
 * here, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAllianceMemberSProcess : PacketProcess
{
    public HPAllianceMemberSProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceMemberS)
        {
            HPAllianceMemberS info = (HPAllianceMemberS)o;
            EventDispatcher.TriggerEvent<HPAllianceMemberS>(Events.GuildEvents.MemberList, info);
        }
    }
}
