/*
 * Stores lucky-box state from server replies and raises events for the UI. Every write to cfgId
 * also sets red point 13, on when the id is non-zero, including the reset after an exchange.
 */
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;

public class HolidayTreasureModel : BaseActivityModel
{
    public int leftTime;
    private int _cfgId;

    public int cfgId
    {
        get { return _cfgId; }
        set
        {
            _cfgId = value;
            EventDispatcher.TriggerEvent<int,bool>(Events.ActivityEvents.ShowRedPoint,13,value!=0 ?true:false);
        }
    }  //配置id

    public void setInfo(HPLuckyBoxRet hpLuckyBoxRet)
    {
        this.cfgId = hpLuckyBoxRet.cfgId;
        this.leftTime = hpLuckyBoxRet.leftTime;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.LuckyBoxRet);
    }

    public void UpdateInfo(HPLuckBoxExchangeRet hpLuckBoxExchangeRet)
    {
        // Going through the setter, this reset also hides red point 13.
        this.cfgId = 0;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.LuckBoxExchangeRet);
    }
}
