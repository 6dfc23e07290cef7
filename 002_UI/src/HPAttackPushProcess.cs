/*
 * Raises WorldBoss.RecvAttackPush with each HPAttackPush packet unchanged; nothing is stored here,
 * and other types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAttackPushProcess : PacketProcess
{
    public HPAttackPushProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAttackPush)
        {
            HPAttackPush info = (HPAttackPush)o;
            EventDispatcher.TriggerEvent<HPAttackPush>(Events.WorldBoss.RecvAttackPush, info);
        }
    }
}
