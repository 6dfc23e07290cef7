/*
 * Hands each HPAllianceSwitch packet straight to BattleDataHelper.Instance.RecvGuildSwitch rather
 * than raising an event; other types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;
using GameLogic;

public class HPAllianceSwitchProcess : PacketProcess
{
    public HPAllianceSwitchProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceSwitch)
        {
            HPAllianceSwitch info = (HPAllianceSwitch)o;
            BattleDataHelper.Instance.RecvGuildSwitch(info);
        }
    }
}
