/*
 * Updates the VIP welfare red-point state from the info reply before broadcasting it through
 * ActivityEvents.VipWelfareInfo, so listeners already see the new state.
 */
using Welrovo.Util;
using ProtoFiles;
using UnityEngine;

public class HPVipWelfareInfoProcess : PacketProcess
{
    public HPVipWelfareInfoProcess()
    {
    }

    public override void Process(object o)
    {
        if (o is ProtoFiles.HPVipWelfareInfoRet)
        {
            HPVipWelfareInfoRet srcInfo = (ProtoFiles.HPVipWelfareInfoRet)o;
            ActivityModel.instance.vipWelfareModel.SetRedPointState(srcInfo);
            EventDispatcher.TriggerEvent<HPVipWelfareInfoRet>(Welrovo.Util.Events.ActivityEvents.VipWelfareInfo, srcInfo);
        }
    }
}
