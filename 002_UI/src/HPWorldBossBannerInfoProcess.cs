/*
 * Forwards an HPWorldBossBannerInfo packet unchanged to listeners of WorldBoss.RecvBossBanner; any
 * other object is ignored.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPWorldBossBannerInfoProcess : PacketProcess
{
    public HPWorldBossBannerInfoProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPWorldBossBannerInfo)
        {
            HPWorldBossBannerInfo hPWorldBossBannerInfo = (ProtoFiles.HPWorldBossBannerInfo)o;
            EventDispatcher.TriggerEvent<ProtoFiles.HPWorldBossBannerInfo>(Welrovo.Util.Events.WorldBoss.RecvBossBanner, hPWorldBossBannerInfo);
        }
        else
        {
        }
    }
}
