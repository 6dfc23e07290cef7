/*
 * Raises the guild battle RecvTeamDetail event with each HPAllianceTeamDetailRet packet unchanged;
 * nothing is stored, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAllianceTeamDetailRetProcess : PacketProcess
{
    public HPAllianceTeamDetailRetProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceTeamDetailRet)
        {
            HPAllianceTeamDetailRet info = (HPAllianceTeamDetailRet)o;
             EventDispatcher.TriggerEvent<HPAllianceTeamDetailRet>(Events.GuildEvents.GuildBattle.RecvTeamDetail, info);
        }
    }
}
