/*
 * Caches money-roulette state. The info reply stores spins left, time left and yuanBaoCount,
 * raises a refresh event and recomputes red point 18. A rotate reply replaces the award ids and
 * spins left, then raises its own event without touching the red point.
 */
using System.Collections.Generic;
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;

public class RouletteMoneyModel : BaseActivityModel
{
    public List<int> awardsCfg = new List<int>();
    public RouletteMoneyModel()
    {
    }

    public int rouletteLeftTimes { get; set; }

    public int leftTime { get; set; }
    public int yuanBaoCount { get; set; }
    public void setInfo(HPRouletteMoneyInfoRet ret)
    {
        rouletteLeftTimes = ret.rouletteLeftTimes;
        leftTime = ret.leftTime;
        yuanBaoCount = ret.yuanBaoCount;

        EventDispatcher.TriggerEvent(Events.ActivityEvents.RouletteMoneyPageInfoRefresh);
        ShowRedPointState();
    }
    public void ShowRedPointState()
    {
        bool ShowState = false;
        // Only spins left decide the red point; yuanBaoCount is not checked.
        if ( rouletteLeftTimes > 0)
        {
            ShowState = true;
        }
        EventDispatcher.TriggerEvent<int, bool>(Events.ActivityEvents.ShowRedPoint, 18, ShowState);
    }
    public void upInfo(HPRouletteMoneyRotateRet ret)
    {
        awardsCfg.Clear();
        foreach (int item in ret.awardsCfgId)
        {
            awardsCfg.Add(item);
        }
        rouletteLeftTimes = ret.rouletteLeftTimes;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.Moneyzhongjiangbiaoxian);
    }


}
