/*
 * Forwards each HPAFMainEnterSync packet unchanged to listeners of the guild battle RecvEnterInfo
 * event; other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAFMainEnterSyncProcess  : PacketProcess
{
    public HPAFMainEnterSyncProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAFMainEnterSync)
        {
            HPAFMainEnterSync info = (HPAFMainEnterSync)o;
            Welrovo.Util.EventDispatcher.TriggerEvent<HPAFMainEnterSync>(Events.GuildEvents.GuildBattle.RecvEnterInfo, info);
        }
    }
}
