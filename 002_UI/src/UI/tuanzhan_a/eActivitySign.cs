namespace UI.tuanzhan_a
{
    /// <summary>
    /// Rows of the group battle list: the PvpConfigData id of each activity.
    /// </summary>
    public enum eActivitySign
    {
        CrossServerWar = 1,
        ManyPeopleCopy = 2,
        MonsterInvade = 3,
        ManyGroupFight = 4,
        LargeBattleField = 5,
        GuildCraft = 6,
    }
}
