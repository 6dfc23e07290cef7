namespace UI.shangdian
{
    /// <summary>
    /// The shop tabs. The value is the page index of the shop window's controller m_c1, in the
    /// order of its tab buttons: items, coins, guild.
    /// </summary>
    public enum ShopType
    {
        item = 0,
        coin = 1,
        guild = 2,
    }
}
