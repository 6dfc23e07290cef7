/*
 * Passes an honor purchase reply to HonorBuy listeners; any other packet type is ignored without
 * logging.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPHonorBuyProcess : PacketProcess
{

    public override void Process(object o)
    {
        if (o is HPHonorBuyRet)
        {
            HPHonorBuyRet msg = (HPHonorBuyRet)o;
            EventDispatcher.TriggerEvent<HPHonorBuyRet>(Events.ArenaEvents.HonorBuy, msg);
        }
        else
        {

        }

    }
}
