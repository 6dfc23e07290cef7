namespace UI.wujiangpeiyang
{
    /// <summary>
    /// Mercenary training grades, sent as HPRoleBaptize.Type: normal costs coins, the other
    /// three cost gold (GameConfig.Cost_RoleTrain GoldNormal, GoldMedium, GoldSenior).
    /// </summary>
    public enum TrainType
    {
        Normal = 1,
        Senior = 2,
        Platinum = 3,
        Extreme = 4,
    }
}
