/*
 * Tracks the single-recharge activity's claimable and claimed reward ids. The red point for model
 * 12 is on exactly while any reward is claimable.
 */
using System.Collections.Generic;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using ActivityEvents = Welrovo.Util.Events.ActivityEvents;

public class DailyOnceRechargeModel : BaseActivityModel
{
	public List<int> CanGetAwardCfgId;
	public List<int> GotAwardCfgId;
	public int SurplusTime;

    public DailyOnceRechargeModel()
    {
        
    }

    public void setInfo(HPSingleRechargeInfoRet info)
    {
        CanGetAwardCfgId = info.CanGetAwardCfgId;
        GotAwardCfgId = info.GotAwardCfgId;
        SurplusTime = info.SurplusTime;
        EventDispatcher.TriggerEvent(ActivityEvents.UpdateSingleRechageInfo);
        checkRed();
    }

    /// <summary>
    /// Needs setInfo first, because it edits the lists that setInfo stored. The claimed id is added
    /// once to GotAwardCfgId and its first occurrence is removed from CanGetAwardCfgId. With
    /// claimable [3, 5], claiming 3 leaves [5] and the red point on; claiming 5 turns it off.
    /// </summary>
    public void setRewardInfo(HPSingleRechargeAwardsRet info)
    {
        SurplusTime = info.SurplusTime;
        int id = info.GotAwardCfgId;
        int index = GotAwardCfgId.IndexOf(id);
        if (index == -1)
        {
            GotAwardCfgId.Add(id);
        }
        index = CanGetAwardCfgId.IndexOf(id);
        if (index != -1)
        {
            CanGetAwardCfgId.RemoveAt(index);
        }

        EventDispatcher.TriggerEvent(ActivityEvents.UpdateSingleRechageInfo);
        checkRed();
    }

    private void checkRed()
    {
        bool haveRed = CanGetAwardCfgId.Count > 0;
        EventDispatcher.TriggerEvent<int, bool>(ActivityEvents.ShowRedPoint, 12, haveRed);
    }
}
