/*
 * Copies the two fast-fight counters from a buy reply into the player state held by
 * ServerDataManager.
 */
using ProtoFiles;
using Welrovo.Game;
using Welrovo.Util;

public class HPBuyFastFightTimesRetProcess : PacketProcess
{
    public HPBuyFastFightTimesRetProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPBuyFastFightTimesRet)
        {
            HPBuyFastFightTimesRet info = (HPBuyFastFightTimesRet)o;
            HPPlayerStateSync playerStateInfo = new HPPlayerStateSync();
            // Works on the current player state, so only FastFightBuyTimes and FastFightTimes
            // change; the assignment below goes back through the PlayerStateInfo setter.
            playerStateInfo = ServerDataManager.instance.PlayerStateInfo;
            playerStateInfo.FastFightBuyTimes = info.fastFightBuyTimes;
            playerStateInfo.FastFightTimes = info.fastFightTimes;
            ServerDataManager.instance.PlayerStateInfo = playerStateInfo;
        }
    }
}
