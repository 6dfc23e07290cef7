/*
 * Holds expedition armory data: the page info with its stage list, remaining time and current
 * stage, plus ranking info. Each setter stores its reply and fires its refresh event. No red point
 * is published here.
 */
using System.Collections.Generic;
using Welrovo.Util;
using ProtoFiles;
using ActivityEvents = Welrovo.Util.Events.ActivityEvents;

public class ExpeditionMaterialCollectionModel : BaseActivityModel
{
    public ExpeditionMaterialCollectionModel()
    {
    }
    public List<string> DonationItem { get; set; }
    private HPExpeditionArmoryInfoRet ExpeditionArmoryInfo { get; set; }
    /// <summary>
    /// 剩余时间
    /// </summary>
    public long LeftTime { get; set; }
    /// <summary>
    /// 当前阶数
    /// </summary>
    public long CurStage { get; set; }
    public List<ExpeditionArmoryStage> ExpeditionArmory { get; set; }
    private bool isInitConfig { get; set; }
    /// <summary>
    /// 远征军械库界面信息刷新
    /// </summary>
    /// <param name="ret"></param>
    public void SetExpeditionArmoryInfo(HPExpeditionArmoryInfoRet ret)
    {
        // DonationItem stays null until the first armory info arrives, and this guard builds it
        // only once.
        if (!isInitConfig)
        {
            isInitConfig = true;
            InitConfig();
        }
        // A new list is made each time, so stages from an earlier reply never linger.
        ExpeditionArmory = new List<ExpeditionArmoryStage>();
        this.ExpeditionArmoryInfo = ret;
        LeftTime = ret.leftTime;
        CurStage = ret.curStage;
        foreach (var item in ret.expeditionArmoryStage)
        {
            ExpeditionArmory.Add(item);
        }
        EventDispatcher.TriggerEvent(ActivityEvents.ExpeditionArmoryInfoRefresh);
    }

    private void InitConfig()
    {
        // Each entry is a comma-separated string of four numbers, fixed here rather than read from
        // GameData.
        DonationItem = new List<string>();
        DonationItem.Add("1,30000,10017,5");
        DonationItem.Add("2,30000,10018,30");
        DonationItem.Add("3,30000,10019,100");
    }

    public HPExpeditionArmoryRankingRet RankInfo {get;set;}

    public void SetExpeditionArmoryRankingInfo(HPExpeditionArmoryRankingRet ret)
    {
        RankInfo = ret;
        EventDispatcher.TriggerEvent(ActivityEvents.ExpeditionArmoryRanking);
    }
}
