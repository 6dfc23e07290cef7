/*
 * Copies a treasure-raider sync message field by field and raises the update event so views
 * redraw. It then sets red point 7 from the free count.
 */
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;

public class TreasureRaiderModel : BaseActivityModel
{

    public int freeTreasureTimes;
    public string items;
    public int leftTime;
    public int leftTreasureTimes;
    public int onceCostGold;
    public int tenCostGold;
    public int type = 1;//1：寻宝 2：掠夺
    public bool isOver = false;

    public TreasureRaiderModel()
    {

    }

    public void setInfo(HPTreasureRaiderInfoSync info)
    {
        this.freeTreasureTimes = info.freeTreasureTimes;
        this.items = info.items;
        this.leftTime = info.leftTime;
        this.leftTreasureTimes = info.leftTreasureTimes;
        this.onceCostGold = info.onceCostGold;
        this.tenCostGold = info.tenCostGold;

        EventDispatcher.TriggerEvent(Events.ActivityEvents.UpdateTreasureRaiderInfo);

        checkRed();
    }

    private void checkRed()
    {
        // Red point 7 is on only while free tries remain. For example, 1 free try shows it and 0
        // hides it, whatever paid tries are left.
        EventDispatcher.TriggerEvent<int, bool>(Events.ActivityEvents.ShowRedPoint, 7, freeTreasureTimes > 0);   
    }
}
