/*
 * Raises the guild battle RecvTeamFightInfo event with each HPAllianceTeamFightRet packet
 * unchanged; nothing is stored, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAllianceTeamFightRetProcess : PacketProcess
{
    public HPAllianceTeamFightRetProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceTeamFightRet)
        {
            HPAllianceTeamFightRet info = (HPAllianceTeamFightRet)o;
            EventDispatcher.TriggerEvent<HPAllianceTeamFightRet>(Events.GuildEvents.GuildBattle.RecvTeamFightInfo, info);
        }
    }
}
