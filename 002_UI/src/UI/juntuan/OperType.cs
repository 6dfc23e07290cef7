namespace UI
{
    /// <summary>
    /// Operations on a guild member, sent as HPAllianceOperC.OperType. The same message uses 3 to
    /// join and 4 to leave (GuildDataManager sends those as numbers), so member operations take
    /// other numbers.
    /// </summary>
    public enum OperType
    {
        ChangeLeader = 5,
        ChangeViceLeader = 6,
        DemoteViceLeader = 7,
        KickOut = 8,
    }
}
