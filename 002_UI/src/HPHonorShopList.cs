/*
 * Forwards honor shop replies to listeners. Both handlers expect the same reply type and raise the
 * same HonorShopList event, so listeners cannot tell a refresh from a first load.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPHonorShopListProcess : PacketProcess
{

    public override void Process(object o)
    {
        if (o is HPHonorShopListRet)
        {
            HPHonorShopListRet msg = (HPHonorShopListRet)o;
            EventDispatcher.TriggerEvent<HPHonorShopListRet>(Events.ArenaEvents.HonorShopList, msg);
        }
        else
        {

        }

    }
}

/// <summary>
/// A refresh reply gets the same treatment as the list reply above; only the packet routing
/// differs.
/// </summary>
public class HPHonorShopRefreshProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPHonorShopListRet)
        {
            HPHonorShopListRet msg = (HPHonorShopListRet)o;
            EventDispatcher.TriggerEvent<HPHonorShopListRet>(Events.ArenaEvents.HonorShopList, msg);
        }
        else
        {

        }
    }
}
