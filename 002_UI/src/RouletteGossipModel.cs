/*
 * Caches roulette-gossip state. A full info reply replaces the award list and the gold and time
 * values, then raises a page-refresh event. A rotate reply updates only the needed gold and the
 * won award, then raises a draw event.
 */
using System.Collections.Generic;
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using Assets.Scripts.GameData;

public class RouletteGossipModel : BaseActivityModel
{
    public int _refreshGold;
    public int _needGold;
    public List<AwardsCfg> _awardsCfg=new List<AwardsCfg>();
    public int _leftTime;

    public AwardsCfg hasGetItem
    {
        get;
        set;
    }
    public void setInfo(HPRouletteGossipInfoRet ret)
    {
        // Cleared first so that repeated info replies replace the award list instead of appending
        // to it.
        _awardsCfg.Clear();
        foreach (AwardsCfg item in ret.awardsCfg)
        {
            _awardsCfg.Add(item);
        }
        _needGold=ret.needGold;
        _leftTime=ret.leftTime;
        _refreshGold = ret.refreshGold;

        EventDispatcher.TriggerEvent(Events.ActivityEvents.RouletteGossipPageInfoRefresh);
    }
    public void upInfo(HPRouletteGossipRotateRet ret)
    {
        _needGold=ret.needGold;
        hasGetItem = ret.awardsCfg;


        EventDispatcher.TriggerEvent(Events.ActivityEvents.RouletteGossipPageInfoDraw);
    }


}
