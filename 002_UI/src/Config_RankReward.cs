/// <summary>
/// Plain record of rankT, rankB and rewardId values, with no logic.
/// </summary>
public class Config_RankReward
{
    public Config_RankReward()
    { 
        
    }
    public int rankT { get; set; }
    public int rankB { get; set; }
    public int rewardId { get; set; }
}
