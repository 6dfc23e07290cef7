/// <summary>
/// Activity ids that count toward the welfare entry of the main page (HPOpenActivitySyncSProcess).
/// </summary>
public enum Activities
{
    SignIn = 4,
    SevenDaySign = 8,
    DayDayTop = 9,
    LevelUpGift = 12,
    VipGift = 13,
    ChargeTotal = 15,
    ChargeEveryday = 16,
    Fortune = 17,
    MachineGameStone = 18,
    Honor = 19,
    registerCycle = 39,
}
