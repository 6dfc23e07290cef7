/*
 * Raises the guild battle RecvFightReport event with each HPAllianceTeamFightReportRet packet
 * unchanged; nothing is stored, and any other object type is ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAllianceTeamFightReportRetProcess : PacketProcess
{
    public HPAllianceTeamFightReportRetProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceTeamFightReportRet)
        {
            HPAllianceTeamFightReportRet info = (HPAllianceTeamFightReportRet)o;
            EventDispatcher.TriggerEvent<HPAllianceTeamFightReportRet>(Events.GuildEvents.GuildBattle.RecvFightReport, info);
        }
    }
}
