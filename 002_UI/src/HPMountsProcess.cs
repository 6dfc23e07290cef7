/*
 * Passes a mounts info sync to RecvMountsInfo listeners; any other type is ignored.
 */
using Welrovo.Game;
using ProtoFiles;
using Welrovo.Util;

public class HPMountsProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPMountsInfoSync)
        {    
            HPMountsInfoSync msg = o as HPMountsInfoSync;
           
            EventDispatcher.TriggerEvent<HPMountsInfoSync>(Events.Mount.RecvMountsInfo, msg);
        }
    }
}
