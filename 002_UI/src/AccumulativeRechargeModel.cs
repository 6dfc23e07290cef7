/*
 * Tracks the cumulative-recharge activity: gold recharged and which reward tiers have been
 * claimed, in the same way as the consume model. Flags seeded false from AccRechageData are set by
 * info and claim replies. Each reply refreshes the red point under model id 4.
 */
using System.Collections.Generic;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using ActivityEvents = Welrovo.Util.Events.ActivityEvents;

public class AccumulativeRechargeModel : BaseActivityModel
{
	public List<int> CanGetAwardCfgId;
	public List<int> GotAwardCfgId;
	public int SurplusTime;
    public int AccRechargeGold;
    public Dictionary<int, bool> gotIds;

    public AccumulativeRechargeModel()
    {
        gotIds = new Dictionary<int, bool>();
        // Keys 1..N follow the config count, so config ids must be contiguous from 1 for
        // checkRed's lookups.
        for (int i = 1; i <= GameData<AccRechageData>.dataMap.Count; i++)
        {
            gotIds[i] = false;
        }
    }


    public void setInfo(HPAccRechargeInfoRet info)
    {
        AccRechargeGold = info.AccRechargeGold;
        GotAwardCfgId = info.GotAwardCfgId;
        SurplusTime = info.SurplusTime;
        for (int i = 0; i < GotAwardCfgId.Count; i++)
        {
            int id = GotAwardCfgId[i];
            if (gotIds.ContainsKey(id))
            {
                gotIds[id] = true;
            }
        }
        checkRed();
        EventDispatcher.TriggerEvent(ActivityEvents.UpdateAccRechageInfo);
    }

    public void setRewardInfo(HPGetAccRechargeAwardRet info)
    {
        // A claim reply updates the time and the claimed flag but not AccRechargeGold, which only
        // setInfo changes.
        SurplusTime = info.SurplusTime;
        if (gotIds.ContainsKey(info.GotAwardCfgId))
        {
            gotIds[info.GotAwardCfgId] = true;
        }
        EventDispatcher.TriggerEvent(ActivityEvents.UpdateAccRechageInfo);
        checkRed();
    }

    private void checkRed()
    {
        bool showred = false;
        for (int i = 1; i <= GameData<AccRechageData>.dataMap.Count; i++)
        {
            int sum = GameData<AccRechageData>.dataMap[i].sum;
            // Red when any tier is unclaimed and reached: with 300 recharged, sums 100 and 300,
            // and only tier 1 claimed, the red point is on.
            if (!gotIds[i] && AccRechargeGold >= sum)
            {
                showred = true;
                break;
            }
        }
        EventDispatcher.TriggerEvent<int, bool>(ActivityEvents.ShowRedPoint, 4, showred);
    }
}
