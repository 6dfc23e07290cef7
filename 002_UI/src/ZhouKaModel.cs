/*
 * Caches week-card replies in separate fields and raises an event after each store. Both
 * SetLevelUp overloads raise the same tribalLuckRecv event, so the event alone does not tell
 * whether levelUp or rewards changed. Storing info also recomputes red point 15.
 */
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;

public class ZhouKaModel : BaseActivityModel
{
    public HPWeekCardInfoRet info;
    public HPWeekCardLevelUp levelUp;
    public HPWeekCardReward rewards;
    public HPDataNotify notify;

    public ZhouKaModel()
    {

    }

    public void SetInfo(HPWeekCardInfoRet info)
    {
        this.info = info;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.weekCardInfoRecv);
        checkPoint();
    }

    public void SetNotify(HPDataNotify notify)
    {
        this.notify = notify;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.weekCardNotify);
    }

    public void SetLevelUp(HPWeekCardLevelUp levelUp)
    {
        this.levelUp = levelUp;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.tribalLuckRecv);
    }

    public void SetLevelUp(HPWeekCardReward rewards)
    {
        this.rewards = rewards;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.tribalLuckRecv);
    }

    /// <summary>
    /// With an active card, red point 15 shows while IsTodayReward is 0 and hides otherwise. When
    /// ActiveWeekCardId is 0, no red-point event is sent at all.
    /// </summary>
    public void checkPoint()
    {
        if (info.ActiveWeekCardId != 0)
        {
            if (info.IsTodayReward == 0)
            {
                EventDispatcher.TriggerEvent<int, bool>(Events.ActivityEvents.ShowRedPoint, 15, true);
            }
            else
            {
                EventDispatcher.TriggerEvent<int, bool>(Events.ActivityEvents.ShowRedPoint, 15, false);
            }
        }
    }
}
