/*
 * Tracks the cumulative-spending activity: gold spent and which reward tiers have been claimed.
 * Claim flags start false for every config entry and are set by full-info or claim replies. Each
 * reply recomputes the red point and fires the update event.
 */
using System.Collections.Generic;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using ActivityEvents = Welrovo.Util.Events.ActivityEvents;
public class AccumulativeConsumeModel : BaseActivityModel
{
    public Dictionary<int, bool> gotIds;
	public int AccConsumeGold;
	public List<int> GotAwardCfgId;
	public int SurplusTime;
    public bool isOver;

    public AccumulativeConsumeModel()
    {
        gotIds = new Dictionary<int, bool>();
        // Assumes config ids run 1..N with no gaps; checkRed reads dataMap by the same keys.
        for (int i = 1; i <= GameData<AccConsumeData>.dataMap.Count; i++)
        {
            gotIds[i] = false;
        }
    }

    public void setInfo(HPAccConsumeInfoRet info)
    {
        AccConsumeGold = info.AccConsumeGold;
        GotAwardCfgId = info.GotAwardCfgId;
        SurplusTime = info.SurplusTime;
        for (int i = 0; i < GotAwardCfgId.Count; i++)
        {
            int id = GotAwardCfgId[i];
            if (gotIds.ContainsKey(id))
            {
                // Flags only ever turn true here, and ids outside 1..N are ignored.
                gotIds[id] = true;
            }
        }
        checkRed();
        EventDispatcher.TriggerEvent(ActivityEvents.UpdateAccumuConsumeInfo);
    }

    public void setRewardInfo(HPGetAccConsumeAwardRet info)
    {
        SurplusTime = info.SurplusTime;
        if (gotIds.ContainsKey(info.GotAwardCfgId))
        {
            gotIds[info.GotAwardCfgId] = true;
        }
        EventDispatcher.TriggerEvent(ActivityEvents.UpdateAccumuConsumeInfo);
        checkRed();
    }

    private void checkRed()
    {
        bool showred = false;
        for (int i = 1; i <= GameData<AccConsumeData>.dataMap.Count; i++)
        {
            int sum = GameData<AccConsumeData>.dataMap[i].sum;
            // Stops at the first unclaimed tier the player can afford. With sums 100, 500 and
            // 1000, 600 gold spent and tier 1 claimed, tier 2 turns the red point on. 6 is this
            // model's id in ActivityModel.
            if (!gotIds[i] && AccConsumeGold >= sum)
            {
                showred = true;
                break;
            }
        }
        EventDispatcher.TriggerEvent<int, bool>(ActivityEvents.ShowRedPoint, 6, showred);
    }
}
