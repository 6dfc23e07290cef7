/*
 * Copies the remaining count from a holiday-treasure reply into leftTime, then raises the matching
 * event so views can redraw.
 */
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;

public class LuckBoxExchangeModel :BaseActivityModel
{
    public int leftTime;
    

    public void setInfo(HPHolidayTreasureRet hpHolidayTreasureRet)
    {
        leftTime = hpHolidayTreasureRet.LeftTimes;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.HPHolidayTreasureRet);
    }
}
