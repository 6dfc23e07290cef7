/*
 * Sends activity-related requests to the server through ServerProxy.Instance and keeps no state of
 * its own. Requests either build a typed message object, set its fields and send it with
 * SendPakcet, or send only an opcode from `code` with SendEmptyPakcet. Several info requests
 * return early without sending anything when the matching ActivityModel sub-model is closed. The
 * remaining info requests and all award, purchase and search calls send unconditionally. Replies
 * arrive asynchronously elsewhere, so every method returns void, and GetExpeditionMatCollInfo
 * sends nothing but raises a red-point event from locally held item counts.
 */
using System;
using System.Collections.Generic;
using Welrovo.Game;
using UnityEngine;
using Welrovo.Util;
using ProtoFiles;
using Welrovo.GameData;

public class AcitivityService
{
    /// <summary>
    /// Shared instance used by callers; because the class has no fields, any number of callers can
    /// share it without coordinating.
    /// </summary>
    public static readonly new AcitivityService Instance = new AcitivityService();

    /// <summary>
    /// 获取活动信息
    /// </summary>
    public void GetActivitysInfo()
    {
        // Carries no fields; the activity list arrives later as a server reply, so nothing is
        // returned here.
        var info = new HPGetActivityList();
        ServerProxy.Instance.SendPakcet(info);
    }

    /// <summary>
    /// 累计登录
    /// </summary>
    public void GetLoginInfo()
    {
        // When the cumulative-login activity is closed no packet is sent, and the caller gets no
        // signal that the request was skipped.
        if (ActivityModel.instance.cumulativeLoginModel.closed) return;
        var info = new HPAccLoginInfo();
        ServerProxy.Instance.SendPakcet(info);
    }

    public void GetLoginAwards(int rewardDay)
    {
        var info = new HPAccLoginAwards();
        // The day number is copied into the message field as given; no range check is done on the
        // client.
        info.rewwardDay = rewardDay;
        ServerProxy.Instance.SendPakcet(info);
    }

    /// <summary>
    /// 获取夺宝活动界面信息
    /// </summary>
    public void GetTreasureRaiderInfo()
    {
        if (ActivityModel.instance.treasureRaiderModel.closed) return;
        // Sends only the opcode with no body, since this request needs no parameters.
        ServerProxy.Instance.SendEmptyPakcet(code.TREASURE_RAIDER_INFO_C);
    }

    public void TreasureRaiderSearch(int count)
    {
        var info = new HPTreasureRaiderSearch();
        // The search count is forwarded unchecked; the server decides whether that many searches
        // are allowed.
        info.searchTimes = count;
        ServerProxy.Instance.SendPakcet(info);
    }

    /// <summary>
    /// 获取限时抢购
    /// </summary>
    public void GetTimeLimitPurchase()
    {
        if (ActivityModel.instance.timeLimitPurchasingModel.closed) return;
        ServerProxy.Instance.SendEmptyPakcet(code.TIME_LIMIT_PURCHASE_INFO_C);
    }
    /// <summary>
    /// 获取VIP福利
    /// </summary>
    public void GetVipWelfareInfo()
    {
        if (ActivityModel.instance.vipWelfareModel.closed) return;
        ServerProxy.Instance.SendEmptyPakcet(code.VIP_WELFARE_INFO_C);
    }
    /// <summary>
    /// 限时抢购购按钮
    /// </summary>
    /// <param name="id"></param>
    public void BuyTimeLimitItem(int id)
    {
        var info = new HPTimeLimitBuy();
        // The config id of the item to buy goes into cfgId; validation is left to the server.
        info.cfgId = id;
        ServerProxy.Instance.SendPakcet(info);
    }

    /// <summary>
    /// 累计消费
    /// </summary>
    public void AccConsumeInfo()
    {
        if (ActivityModel.instance.accumulativeConsume.closed) return;
        var info = new HPAccConsumeInfo();
        ServerProxy.Instance.SendPakcet(info);
    }

    public void GetAccConsumeAward(int AwardCfgId)
    {
        var info = new HPGetAccConsumeAward();
        // Sends the award config id as given, without checking ActivityModel first.
        info.AwardCfgId = AwardCfgId;
        ServerProxy.Instance.SendPakcet(info);
    }

    /// <summary>
    /// 高级宝石兑换
    /// </summary>
    public void GemInfo()
    {
        if (ActivityModel.instance.gemCompoundModel.closed) return;
        ServerProxy.Instance.SendEmptyPakcet(code.GEM_COMPOUND_INFO_C);
    }

    /// <summary>
    /// 远征招募活动
    /// </summary>
    public void GetExpeditionMatCollInfo()
    {
        // Red-point state comes from local inventory rather than a server request: it is true when
        // at least one of the three listed item ids is held with a count above zero.
        List<int> listID = new List<int>();
        listID.Add(10017);
        listID.Add(10018);
        listID.Add(10019);
        bool showRedPoint = false;
        foreach (var itemID in listID)
        {
            var item = ServerDataManager.instance.getItemInfoByItemId(itemID);
            // A null lookup result counts as not owned; the loop keeps going after a match, which
            // gives the same result.
            if (item != null && item.Count>0)
            {
                showRedPoint = true;
            }
        }
        // Raised with 23 as the int argument and the computed flag, including when the flag is
        // false, so listeners can also clear the red point.
        EventDispatcher.TriggerEvent<int, bool>(Events.ActivityEvents.ShowRedPoint, 23, showRedPoint);
    }

    //每日一抽
    public void getSingleRechargeInfo()
    {
        if (ActivityModel.instance.dailyOnceRechargeModel.closed) return;
        HPSingleRechargeInfo hPSingleRechargeInfo = new HPSingleRechargeInfo();
        ServerProxy.Instance.SendPakcet(hPSingleRechargeInfo);
    }

    public void getSingleRechargeAwards(int cfgID)
    {
        HPSingleRechargeAwards hPSingleRechargeAwards = new HPSingleRechargeAwards();
        hPSingleRechargeAwards.AwardCfgId = cfgID;
        ServerProxy.Instance.SendPakcet(hPSingleRechargeAwards);
    }

    public void getAccRechargeInfo()
    {
        if (ActivityModel.instance.accRechageModel.closed) return;
        // The local variable name is reused from the single-recharge method, but the message sent
        // is the accumulated-recharge info request.
        HPAccRechargeInfo hPSingleRechargeInfo = new HPAccRechargeInfo();
        ServerProxy.Instance.SendPakcet(hPSingleRechargeInfo);
    }
    public void getAccRechargeAwards(int cfgID)
    {
        HPGetAccRechargeAward hPSingleRechargeAwards = new HPGetAccRechargeAward();
        hPSingleRechargeAwards.AwardCfgId = cfgID;
        ServerProxy.Instance.SendPakcet(hPSingleRechargeAwards);
    }
    //寻宝活动
    public void getFindTreasureInfo()
    {
        // Unlike most info requests, this one has no closed check.
        ServerProxy.Instance.SendEmptyPakcet(code.FIND_TREASURE_INFO_C);
    }
    //幸运宝箱 界面信息
    public void getLuckBoxPageInfo()
    {
        ServerProxy.Instance.SendEmptyPakcet(code.LUCKBOX_INFO_C);
    }
    //二、三级寻宝
    public void findTreasureLight(int type, int times)
    {
        // Type and times are copied into the message unchecked and sent in a single packet.
        HPFindTreasureLight hP = new HPFindTreasureLight();
        hP.Type = type;
        hP.Times = times;
        ServerProxy.Instance.SendPakcet(hP);
    }

    /// <summary>
    /// The three roulette info requests differ only in the opcode they send.
    /// </summary>
    public void GetRouletteInfo()
    {
        ServerProxy.Instance.SendEmptyPakcet(code.ROULETTE_INFO_C);
    }
    public void GetMoneyRouletteInfo()
    {
        ServerProxy.Instance.SendEmptyPakcet(code.ROULETTE_MONEY_INFO_C);
    }
    public void GetGossipRouletteInfo()
    {
        ServerProxy.Instance.SendEmptyPakcet(code.ROULETTE_EIGHT_INFO_C);
    }

}
