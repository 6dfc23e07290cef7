/*
 * Raises BattleEvents.BuyBossFightTimesRet with each HPBuyBossFightTimesRet packet unchanged;
 * nothing is stored here, and other object types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPBuyBossFightTimesRProcess : PacketProcess
{
    public HPBuyBossFightTimesRProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPBuyBossFightTimesRet)
        {
            HPBuyBossFightTimesRet info = (HPBuyBossFightTimesRet)o;
            EventDispatcher.TriggerEvent<HPBuyBossFightTimesRet>(Events.BattleEvents.BuyBossFightTimesRet, info);
        }
    }
}
