/*
 * Forwards each BattleInfo packet unchanged as the BattleEvents.BattleInfo event; any other object
 * type is ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class BattleInfoProcessProcess : PacketProcess
{
    public BattleInfoProcessProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is BattleInfo)
        {
            BattleInfo info = (BattleInfo)o;
            EventDispatcher.TriggerEvent<BattleInfo>(Events.BattleEvents.BattleInfo, info);
        }
    }
}
