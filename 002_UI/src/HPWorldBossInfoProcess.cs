/*
 * Forwards an HPWorldBossInfo packet unchanged to listeners of WorldBoss.RecvBossInfo; any other
 * object is ignored.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPWorldBossInfoProcess : PacketProcess
{
    public HPWorldBossInfoProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPWorldBossInfo)
        {
            HPWorldBossInfo hPWorldBossInfo = (ProtoFiles.HPWorldBossInfo)o;
            EventDispatcher.TriggerEvent<ProtoFiles.HPWorldBossInfo>(Welrovo.Util.Events.WorldBoss.RecvBossInfo, hPWorldBossInfo);
        }
        else
        {
        }
    }
}
