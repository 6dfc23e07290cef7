/// <summary>
/// Plain record of rewardId and costReward, plus an isOver flag that starts false.
/// </summary>
public class Config_StageInfo
{
    public int rewardId { get; set; }
    public int costReward { get; set; }

    public bool isOver = false;
}
