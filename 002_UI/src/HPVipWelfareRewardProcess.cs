/*
 * Forwards an HPVipWelfareRewardRet reply unchanged to listeners of
 * ActivityEvents.VipWelfareReward; any other object is ignored.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPVipWelfareRewardProcess : PacketProcess
{
    public HPVipWelfareRewardProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPVipWelfareRewardRet)
        {
            HPVipWelfareRewardRet hPVipWelfareRewardRet = (ProtoFiles.HPVipWelfareRewardRet)o;
            EventDispatcher.TriggerEvent<ProtoFiles.HPVipWelfareRewardRet>(Welrovo.Util.Events.ActivityEvents.VipWelfareReward, hPVipWelfareRewardRet);
        }
    }
}
