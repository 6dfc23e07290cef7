/*
 * Stores cumulative-login progress from the server's info and claim replies, and recomputes the
 * red point for model id 3 after each one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using ActivityEvents = Welrovo.Util.Events.ActivityEvents;

public class CumulativeLoginModel : BaseActivityModel
{
    public int RemainTime;
    public int CumulativeLoginDays;
    public IList<int> GotAwardCfgIdList;
    public bool isOver;

    public CumulativeLoginModel()
    {

    }

    public void setInfo(HPAccLoginInfoRet info)
    {
        RemainTime = info.leftTime;
        CumulativeLoginDays = info.loginDays;
        GotAwardCfgIdList = info.gotAwardCfgId;
        pickFirstUnReward();
        EventDispatcher.TriggerEvent(ActivityEvents.UpdateCumulativeLoginData);
        checkRed();
    }

    public void setRewardInfo(HPAccLoginAwardsRet info)
    {
        RemainTime = info.leftTime;
        // A claim reply replaces the claimed list and the time but keeps the day count from the
        // last setInfo.
        GotAwardCfgIdList = info.gotAwardCfgId;
        pickFirstUnReward();
        EventDispatcher.TriggerEvent(ActivityEvents.UpdateCumulativeLoginData);
        checkRed();
    }

    public void pickFirstUnReward()
    {
        for(int i=0; i<GotAwardCfgIdList.Count; i++){
        }
    }

    private void checkRed()
    {
        bool show = false;
        // Red when more days have been logged than rewards claimed, unless the claimed count
        // equals the config count. For example, 5 days, 3 claimed and 7 configured gives red; 7
        // claimed gives none.
        if(CumulativeLoginDays > GotAwardCfgIdList.Count){
            show = true;
        }
        if(GotAwardCfgIdList.Count == GameData<AccLoginData>.dataMap.Count){
            show = false;
        }
        EventDispatcher.TriggerEvent<int, bool>(ActivityEvents.ShowRedPoint, 3, show);
    }
}
