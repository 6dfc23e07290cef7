/*
 * Raises BattleEvents.BuyEliteFightTimes with each HPBuyEliteFightTimesRet packet unchanged;
 * nothing is stored here, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPBuyEliteFightTimesProcess : PacketProcess
{
    public HPBuyEliteFightTimesProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPBuyEliteFightTimesRet)
        {
            HPBuyEliteFightTimesRet info = (HPBuyEliteFightTimesRet)o;
            EventDispatcher.TriggerEvent<HPBuyEliteFightTimesRet>(Events.BattleEvents.BuyEliteFightTimes, info);
        }
    }
}
