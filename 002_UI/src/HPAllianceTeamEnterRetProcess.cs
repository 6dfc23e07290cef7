/*
 * Raises the guild battle RecvTeamEnter event with each HPAllianceTeamEnterRet packet unchanged;
 * nothing is stored, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAllianceTeamEnterRetProcess : PacketProcess
{
    public HPAllianceTeamEnterRetProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceTeamEnterRet)
        {
            HPAllianceTeamEnterRet info = (HPAllianceTeamEnterRet)o;
            EventDispatcher.TriggerEvent<HPAllianceTeamEnterRet>(Events.GuildEvents.GuildBattle.RecvTeamEnter, info);
        }
    }
}
