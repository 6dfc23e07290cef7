/*
 * Forwards an HPUseCdkRet reply unchanged through ActivityEvents.HPUseCdk; any other object is
 * ignored.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPUseCdkRetProcess : PacketProcess
{
    public HPUseCdkRetProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPUseCdkRet)
        {
            HPUseCdkRet hPUseCdkRet = (ProtoFiles.HPUseCdkRet)o;
            EventDispatcher.TriggerEvent<ProtoFiles.HPUseCdkRet>(Welrovo.Util.Events.ActivityEvents.HPUseCdk, hPUseCdkRet);
        }
    }
}
