/*
 * Passes an HPSeePlayerMsgRet packet unchanged to listeners of ArenaEvents.SeePlayerMsgRet; any
 * other object is ignored.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPSeePlayerMsgRetProcess : PacketProcess
{
    public HPSeePlayerMsgRetProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPSeePlayerMsgRet)
        {
            HPSeePlayerMsgRet hPSeePlayerMsgRet = (ProtoFiles.HPSeePlayerMsgRet)o;
            EventDispatcher.TriggerEvent<ProtoFiles.HPSeePlayerMsgRet>(Welrovo.Util.Events.ArenaEvents.SeePlayerMsgRet, hPSeePlayerMsgRet);
        }
    }
}
