/*
 * Raises BattleEvents.NextBattleType with each HPBattleNextInfo packet unchanged; nothing is
 * stored here, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPBattleNextInfoProcess : PacketProcess
{
    public HPBattleNextInfoProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPBattleNextInfo)
        {
            HPBattleNextInfo info = (HPBattleNextInfo)o;
            EventDispatcher.TriggerEvent<HPBattleNextInfo>(Events.BattleEvents.NextBattleType, info);
        }
    }
}
