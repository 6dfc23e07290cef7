/*
 * Singleton registry of the activity models. The constructor loads UI packages and creates each
 * model with two numbers: id, which is its key in activityModels and the number the model passes
 * with ShowRedPoint, and activityId, the server's activity id. When the server's open-activity
 * list arrives, every model is marked open or closed, and each open one starts its own info
 * request so its red point can be worked out. ShowRedPoint events from the models reach
 * showRedPoint, which combines all the flags into the single activity icon.
 */
using System.Collections.Generic;
using Welrovo.Util;
using ProtoFiles;
using Welrovo.GameData;
using UI.Activity_mammonGift;
using UI.Activity_buluojiajiang;
using UI.Activity_zhouka;
using UI.Activity_zhongqiu;
using FairyGUI;
using ActivityEvents = Welrovo.Util.Events.ActivityEvents;
public class ActivityModel
{
	/// <summary>
	/// Created on first use of the class. Because AccumulativeConsumeModel and
	/// AccumulativeRechargeModel read GameData tables in their constructors, those tables must be
	/// loaded before this is touched.
	/// </summary>
	public static readonly ActivityModel instance = new ActivityModel();

    /// <summary>
    /// Keyed by each model's id, not its activityId; showRedPoint looks it up with the first
    /// argument of ShowRedPoint.
    /// </summary>
    public Dictionary<int, BaseActivityModel> activityModels;
	/// <summary>
	/// Latest open-activity list. It is null until the first sync, and checkIsOver reads it.
	/// </summary>
	public HPOpenActivitySyncS OpenActivityMsg;

	public int willOpenActivityByID = -1;

	public CumulativeLoginModel cumulativeLoginModel;
	public TreasureRaiderModel treasureRaiderModel;
	public AccumulativeConsumeModel accumulativeConsume;
	public ExpeditionMaterialCollectionModel expeditionMatCollModel;
	public GemCompoundModel gemCompoundModel;
	public MammonGiftModel mammonGiftModel;
	public TimeLimitPurchasingModel timeLimitPurchasingModel;
	public VipWelfareModel vipWelfareModel;
	public DailyLoginModel dailyLoginModel;
	public DailyOnceRechargeModel dailyOnceRechargeModel;
	public AccumulativeRechargeModel accRechageModel;
	public FindTreasureModel findTreasureModel;
	public LuckBoxExchangeModel luckBoxExchangeModel; 
    public RouletteModel rouletteModel;
    public RouletteMoneyModel rouletteMoneyModel;
    public RouletteGossipModel rouletteGossipModel;
	public HolidayTreasureModel holidayTreasureModel;
	public BuluojiajiangModel buluojiajiangModel;
	public ZhouKaModel zhoukaModel;
	public ZhongqiuModel zhongqiuModel;
    public RankGiftModel rankGiftModel;
    public FirstFlushModel firstFlushModel;
    public BeastGiftModel beastGiftModel;

    /// <summary>
    /// Each id set here must match the number the model sends with ShowRedPoint, for example 6 for
    /// AccumulativeConsumeModel and 4 for AccumulativeRechargeModel. Otherwise its red point lands
    /// on another model, or the lookup throws. The ids are unique, so no model overwrites another
    /// in the dictionary.
    /// </summary>
    public ActivityModel()
    {
        activityModels = new Dictionary<int, BaseActivityModel>();

        //加载UI包
        UIPackage.AddPackage("UI/EffectPage/EffectPage");
        UIPackage.AddPackage("UI/EffectPage1/EffectPage1");
        UIPackage.AddPackage("UI/zuoqiyujiao/zuoqiyujiao");

        //首充购买坐骑
        beastGiftModel = new BeastGiftModel();
        // Id 22 is the red-point key that GetRedInfo sets for activity 48.
        beastGiftModel.id = 22;
        beastGiftModel.activityId = 48;
        activityModels[beastGiftModel.id] = beastGiftModel;

        //开服抢电
        firstFlushModel = new FirstFlushModel();
        // Id 21 is the key GetRedInfo sets for activity 47.
        firstFlushModel.id = 21;
        firstFlushModel.activityId = 47;
        activityModels[firstFlushModel.id] = firstFlushModel;

        dailyLoginModel = new DailyLoginModel();
        dailyLoginModel.id = 1;
        dailyLoginModel.activityId = 20;
        activityModels[dailyLoginModel.id] = dailyLoginModel;

        vipWelfareModel = new VipWelfareModel();
        vipWelfareModel.id = 2;
        vipWelfareModel.activityId = 23;
        activityModels[vipWelfareModel.id] = vipWelfareModel;

        cumulativeLoginModel = new CumulativeLoginModel();
        cumulativeLoginModel.id = 3;
        cumulativeLoginModel.activityId = 27;
        activityModels[cumulativeLoginModel.id] = cumulativeLoginModel;

        accRechageModel = new AccumulativeRechargeModel();
        accRechageModel.id = 4;
        accRechageModel.activityId = 2;
        activityModels[accRechageModel.id] = accRechageModel;

        dailyOnceRechargeModel = new DailyOnceRechargeModel();
        dailyOnceRechargeModel.id = 12;
        dailyOnceRechargeModel.activityId = 21;
        activityModels[dailyOnceRechargeModel.id] = dailyOnceRechargeModel;

        timeLimitPurchasingModel = new TimeLimitPurchasingModel();
        timeLimitPurchasingModel.id = 5;
        timeLimitPurchasingModel.activityId = 26;
        activityModels[timeLimitPurchasingModel.id] = timeLimitPurchasingModel;

        accumulativeConsume = new AccumulativeConsumeModel();
        accumulativeConsume.id = 6;
        accumulativeConsume.activityId = 6;
        activityModels[accumulativeConsume.id] = accumulativeConsume;

        rouletteModel = new RouletteModel();
        rouletteModel.id = 17;
        rouletteModel.activityId = 30;
        activityModels[rouletteModel.id] = rouletteModel;

        rouletteMoneyModel = new RouletteMoneyModel();
        rouletteMoneyModel.id = 18;
        rouletteMoneyModel.activityId = 45;
        activityModels[rouletteMoneyModel.id] = rouletteMoneyModel;

        rouletteGossipModel = new RouletteGossipModel();
        rouletteGossipModel.id = 20;
        rouletteGossipModel.activityId = 46;
        activityModels[rouletteGossipModel.id] = rouletteGossipModel;

        treasureRaiderModel = new TreasureRaiderModel();
        treasureRaiderModel.id = 7;
        treasureRaiderModel.activityId = 36;
        activityModels[treasureRaiderModel.id] = treasureRaiderModel;

        gemCompoundModel = new GemCompoundModel();
        gemCompoundModel.id = 8;
        gemCompoundModel.activityId = 29;
        activityModels[gemCompoundModel.id] = gemCompoundModel;

        mammonGiftModel = new MammonGiftModel();
        mammonGiftModel.id = 9;
        mammonGiftModel.activityId = 38;
        activityModels[mammonGiftModel.id] = mammonGiftModel;
        
        findTreasureModel = new FindTreasureModel();
        findTreasureModel.id = 10;
        findTreasureModel.activityId = 40;
        activityModels[findTreasureModel.id] = findTreasureModel;
        
        luckBoxExchangeModel = new LuckBoxExchangeModel();
        luckBoxExchangeModel.id = 11;
        luckBoxExchangeModel.activityId = 10;
        activityModels[luckBoxExchangeModel.id] = luckBoxExchangeModel;

        holidayTreasureModel = new HolidayTreasureModel();
        holidayTreasureModel.id = 13;
        holidayTreasureModel.activityId = 31;
        activityModels[holidayTreasureModel.id] = holidayTreasureModel;

        expeditionMatCollModel = new ExpeditionMaterialCollectionModel();
        expeditionMatCollModel.id = 23;
        expeditionMatCollModel.activityId = 25;
        activityModels[expeditionMatCollModel.id] = expeditionMatCollModel;

        buluojiajiangModel = new BuluojiajiangModel();
        buluojiajiangModel.id = 14;
        buluojiajiangModel.activityId = 37;
        activityModels[buluojiajiangModel.id] = buluojiajiangModel;

        zhoukaModel = new ZhouKaModel();
        zhoukaModel.id = 15;
        zhoukaModel.activityId = 24;
        activityModels[zhoukaModel.id] = zhoukaModel;

        zhongqiuModel = new ZhongqiuModel();
        zhongqiuModel.id = 16;
        zhongqiuModel.activityId = 7;
        activityModels[zhongqiuModel.id] = zhongqiuModel;

        rankGiftModel = new RankGiftModel();
        rankGiftModel.id = 19;
        rankGiftModel.activityId = 44;
        activityModels[rankGiftModel.id] = rankGiftModel;
        
        // Registered after every model is in activityModels, so showRedPoint can look up any id
        // set above.
        EventDispatcher.AddEventListener<int, bool>(ActivityEvents.ShowRedPoint, showRedPoint);
    }


    /// <summary>
    /// 服务器协议HPOpenActivitySync，检测活动是否开启
    /// </summary>
	public void setHPOpenActivitySyncS(HPOpenActivitySyncS msg)
	{

     
        // Must be stored before the loop, because checkIsOver reads its Activity list.
        OpenActivityMsg = msg;
        foreach (var item in activityModels)
        {
            // Closed means the activityId is missing from the list. For an activity that is
            // present, checkIsOver also fires its info request, so each sync asks again for the
            // data of every open activity.
            item.Value.closed = checkIsOver(item.Value.activityId);
        }

        // Only these four models get a main-screen icon check, and each listener receives that
        // model's closed flag.
        EventDispatcher.TriggerEvent<bool>(ActivityEvents.CheckAccRechageIconInMain, accRechageModel.closed);
        EventDispatcher.TriggerEvent<bool>(ActivityEvents.CheckAccFirstRechageIconInMain, firstFlushModel.closed);
        EventDispatcher.TriggerEvent<bool>(ActivityEvents.CheckAccBuyBeastIconInMain, beastGiftModel.closed);
        EventDispatcher.TriggerEvent<bool>(ActivityEvents.CheckRankGiftIconInMain, rankGiftModel.closed);
        // Fired after all closed flags are set, so the tabs see the complete state.
        EventDispatcher.TriggerEvent(ActivityEvents.RefreshTab);
	}


    /// <summary>
    /// 检测活动在不在活动列表里
    /// </summary>
    private bool checkIsOver(int ActivityId)
    {
        // Starts as closed; only a matching entry in the open list changes it.
        bool isOver = true;
        
        foreach (var item in OpenActivityMsg.Activity)
        {
            if (item.ActivityId == ActivityId)
            {
                // Side effect: the activity's data is requested as soon as it is found open, and
                // break keeps this to one request even if the list repeats the id.
                GetRedInfo(item.ActivityId);
                isOver = false;
                break;
            }
        }
        return isOver;
    }

    private void GetRedInfo(int activityId)
    {
        // Maps a server activityId to the request that fetches its data. Ids with no case, such as
        // 44 and 46, request nothing, and case 20 also requests nothing.
        switch (activityId)
        {
            case 40:
                //查找宝藏
                AcitivityService.Instance.getFindTreasureInfo();
                break;
            case 25:
                //远征英灵商城
                AcitivityService.Instance.GetExpeditionMatCollInfo();
                break;
            case 31:
                //福神宝箱
                AcitivityService.Instance.getLuckBoxPageInfo();
                break;
            case 21:
                //单笔充值
                AcitivityService.Instance.getSingleRechargeInfo();
                break;
            case 26:
                //限时抢购
                AcitivityService.Instance.GetTimeLimitPurchase();
                break;
            case 6:
                //累计消费
                AcitivityService.Instance.AccConsumeInfo();
                break;
            case 36:
                //夺宝奇兵
                AcitivityService.Instance.GetTreasureRaiderInfo();
                break;
            case 29:
                //宝石转盘
                AcitivityService.Instance.GemInfo();
                break;
            case 38:
                //财神礼包
                UI_mammonGift.GetInfo();
                break;
            case 20:
                //每日登陆
                break;
            case 23:
                //Vip福利
                AcitivityService.Instance.GetVipWelfareInfo();
                break;
            case 27:
                //累计登陆
                AcitivityService.Instance.GetLoginInfo();
                break;
            case 30:
                //幸运转盘
                AcitivityService.Instance.GetRouletteInfo();
                break;
            case 45:
                //幸运转盘魔石
                AcitivityService.Instance.GetMoneyRouletteInfo();
                break;
            case 2:
                //累计充值
                AcitivityService.Instance.getAccRechargeInfo();
                break;
            case 37:
                UI_BuLuoDeJiaJiang.GetInfo();
                break;
            case 24:
                UI_ZhouKa.GetInfo();
                break;
            case 7:
                UI_ZhongQiuHuanLeSong.GetInfo();
                break;
            // Activities 47 and 48 have no data request; being open is enough to set the red point
            // directly on models 21 and 22.
            case 47:
                //开服抢电
                EventDispatcher.TriggerEvent<int, bool>(ActivityEvents.ShowRedPoint, 21, true);
                break;
            case 48:
                //首充购买坐骑
                EventDispatcher.TriggerEvent<int, bool>(ActivityEvents.ShowRedPoint, 22, true);
                break;
            default:
                break;
        }



    }

    /// <summary>
    /// type is a model id, not an activityId, and an id missing from activityModels throws
    /// KeyNotFoundException. The new flag is stored first and then every model is scanned, so the
    /// icon stays red while any model is red: (6, false) with model 4 still red leaves it on.
    /// </summary>
    private void showRedPoint(int type, bool show)
    {
        activityModels[type].hasRed = show;
        bool hasRed = false;
        foreach (var item in activityModels.Values)
        {
            if (item.hasRed)
            {
                hasRed = true;
                break;
            }
        }

        RedPointMgr.SetRedIcon(RedType.huodong, hasRed);
    }

    /// <summary>
    /// 请求协议 HPOpenActivity，获得开放的活动列表
    /// </summary>
	public void GetActivityInfo()
	{
       
        // Only sends the request; the open-activity list is applied when setHPOpenActivitySyncS
        // runs.
        AcitivityService.Instance.GetActivitysInfo();
	}
}
