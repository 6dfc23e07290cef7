/*
 * Stores the tribe-commendation replies, copies their progress into TribalManager's static fields
 * and fires the matching events. SetInfo must run before checkPoint, because checkPoint reads the
 * stored info; it then sets the red point for model id 14.
 */
using System;
using System.Linq;
using ProtoFiles;
using Welrovo.Util;
using ActivityEvents = Welrovo.Util.Events.ActivityEvents;

public class BuluojiajiangModel : BaseActivityModel
{
    public HPCommendationTribe info;
    public HPCommendationTribeLuck luck;

    public BuluojiajiangModel()
    {

    }

    public void SetInfo(HPCommendationTribe info)
    {
        this.info = info;
        TribalManager.currentState = info.curStage;
        TribalManager.leftTimes = info.leftCount;
        TribalManager.totalConsume = info.costGold;
        TribalManager.trueLuckyValue = info.curLuckyValue;
        TribalManager.remainTime = info.leftTime;

        // A curStage of 6 sets isLevelComplete and clamps currentState and currentIndex to 5;
        // nothing here clears the flag again.
        if (TribalManager.currentState > 5)
        {
            TribalManager.isLevelComplete = true;
        }
        TribalManager.currentState = Math.Min(TribalManager.currentState, 5);
        
        TribalManager.currentIndex = TribalManager.currentState;
        EventDispatcher.TriggerEvent(ActivityEvents.tribalInfoRecv);

        checkPoint();
    }


    public void SetLucky(HPCommendationTribeLuck luck)
    {
        this.luck = luck;
        EventDispatcher.TriggerEvent(ActivityEvents.tribalLuckRecv);
    }
    


    public void checkPoint()
    {
        // Looks up the unclamped curStage. If that stage has no config, no event fires and the
        // previous red state stays.
        int id = info.curStage;
        if (TribalManager.idCfgDic.ContainsKey(id))
        {
            int needpoint = TribalManager.idCfgDic[id].score;
            if (info.leftCount >= needpoint)
            {
                EventDispatcher.TriggerEvent<int, bool>(ActivityEvents.ShowRedPoint, 14, true);
            }
            else
            {
                EventDispatcher.TriggerEvent<int, bool>(ActivityEvents.ShowRedPoint, 14, false);
            }
        }
    }

}
