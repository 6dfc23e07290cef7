/*
 * Forwards an HPSkipArenaFightRet packet unchanged to listeners of BattleEvents.RecvSkipArena; any
 * other object is ignored.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPSkipArenaFightRetProcess : PacketProcess
{
    public HPSkipArenaFightRetProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPSkipArenaFightRet)
        {
            HPSkipArenaFightRet hPSkipArenaFightRet = (ProtoFiles.HPSkipArenaFightRet)o;
            EventDispatcher.TriggerEvent<ProtoFiles.HPSkipArenaFightRet>(Welrovo.Util.Events.BattleEvents.RecvSkipArena, hPSkipArenaFightRet);
        }
        else
        {
        }
    }
}
