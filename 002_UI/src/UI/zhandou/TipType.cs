namespace UI.zhandou
{
    /// <summary>
    /// Why a mercenary slot on the battle page is still empty: a level to reach, a charge to make,
    /// or it is open and can be filled.
    /// </summary>
    public enum TipType
    {
        Level,
        Charge,
        Opened,
    }
}
