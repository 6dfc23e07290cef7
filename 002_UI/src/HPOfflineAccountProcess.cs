/*
 * Passes the offline account message to OfflineAccount listeners; other types are ignored without
 * logging.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPOfflineAccountProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPOfflineAccount)
        {
            HPOfflineAccount msg = (HPOfflineAccount)o;
            EventDispatcher.TriggerEvent<HPOfflineAccount>(Events.BattleEvents.OfflineAccount, msg);
        }
        else
        {

        }
    }
}
