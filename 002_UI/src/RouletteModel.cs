/*
 * Keeps roulette credits, spins left, time left and today's recharge total from server replies.
 * Each handler writes its fields, then raises its own event. The info and credit-exchange handlers
 * also recompute red point 17; the rotate handler does not.
 */
using System.Collections.Generic;
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;

public class RouletteModel : BaseActivityModel
{
    public List<int> awardsCfg = new List<int>();
    public RouletteModel()
    {
    }
    public int curCredits { get; set; }

    public int rouletteLeftTimes { get; set; }

    public int leftTime { get; set; }

    public int todayAccRechargeNum { get; set; }

    public void setInfo(HPRouletteInfoRet ret)
    {
        curCredits = ret.curCredits;
        rouletteLeftTimes = ret.rouletteLeftTimes;
        leftTime = ret.leftTime;
        todayAccRechargeNum = ret.todayAccRechargeNum;

        EventDispatcher.TriggerEvent(Events.ActivityEvents.RoulettePageInfoRefresh);
        ShowRedPointState();
    }
    /// <summary>
    /// Shows red point 17 when credits or spins left is above zero. For example, 0 credits and 2
    /// spins shows it, while 0 and 0 hides it.
    /// </summary>
    public void ShowRedPointState()
    {
       bool  ShowState=false;
        if (curCredits > 0 || rouletteLeftTimes > 0)
        {
            ShowState = true;
        }
        EventDispatcher.TriggerEvent<int, bool>(Events.ActivityEvents.ShowRedPoint, 17, ShowState);
        
    }

    public void UpInfo(HPRouletteRotateRet ret)
    {
        // Cleared first so each rotate reply's award ids replace those of the previous draw.
        awardsCfg.Clear();
        foreach (int item in ret.awardsCfgId)
        {
            awardsCfg.Add(item);
        }
        curCredits = ret.curCredits;
        rouletteLeftTimes= ret.rouletteLeftTimes;

       

        EventDispatcher.TriggerEvent(Events.ActivityEvents.zhongjiangbiaoxian);
    }

    public void UpRouletteCredits(HPRouletteCreditsExchangeRet ret)
    {
        curCredits = ret.curCredits;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.credits);
        ShowRedPointState();
    }


}
