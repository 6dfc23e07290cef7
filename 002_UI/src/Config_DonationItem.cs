/// <summary>
/// Plain record of itemType, itemId and GetCostReward values, with no logic.
/// </summary>
public class Config_DonationItem
{
    public Config_DonationItem()
    { 
        
    }
    public int itemType { get; set; }
    public int itemId { get; set; }
    public int GetCostReward{ get; set; }
}
