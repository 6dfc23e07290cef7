/*
 * Stores the VIP welfare reply and sets red point 2 from it. Players below VIP 1 never see it;
 * others see it whenever awardStatus is anything other than 1.
 */
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;

public class VipWelfareModel : BaseActivityModel
{
    public bool isOver = false;

    public VipWelfareModel()
    {

    }

    public HPVipWelfareInfoRet vipInfo
    {
        get;
        set;
    }

    public void SetRedPointState(HPVipWelfareInfoRet ret)
    {
        vipInfo = ret;
        if (ServerDataManager.instance.mUserPlayerInfo.VipLevel < 1)
        {
            EventDispatcher.TriggerEvent<int, bool>(Events.ActivityEvents.ShowRedPoint, 2, false);
        }
        else
        {
            EventDispatcher.TriggerEvent<int, bool>(Events.ActivityEvents.ShowRedPoint, 2, ret.awardStatus != 1);
        }
    }
}
