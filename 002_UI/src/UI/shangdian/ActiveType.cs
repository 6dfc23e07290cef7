namespace UI.shangdian
{
    /// <summary>
    /// Activity ids the shop checks with HPOpenActivitySyncSProcess.isActivityOpen. No caller
    /// states the number of the coin discount.
    /// </summary>
    public enum ActiveType
    {
        BuyCoinDiscount = 1,
    }
}
