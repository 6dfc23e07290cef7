namespace Games.GlobalDefine
{
    /// <summary>
    /// A member's guild position (AllianceMember.Postion): 0 is a plain member and 2 the chairman,
    /// the only one who may manage members.
    /// </summary>
    public enum GuildPositions
    {
        GUILD_POS_MEMBER = 0,
        GUILD_POS_CHAIRMAN = 2,
    }
}
