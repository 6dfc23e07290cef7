/*
 * Passes an OPShopInfoRet reply to MarketPage.onReceivePacket_OPShopInfoRet with a null first
 * argument; any other object is ignored.
 */
using Welrovo.Util;
using ProtoFiles; using Assets.Scripts.GameLogic.Page;
using UnityEngine;

internal class OPShopInfoRetProcess : PacketProcess
{
    public OPShopInfoRetProcess()
    {
    }

    public override void Process(object o)
    {
        if (!(o is ProtoFiles.OPShopInfoRet))
        {
            return;
        }

        OPShopInfoRet Msg = (ProtoFiles.OPShopInfoRet)o;
        MarketPage.instance.onReceivePacket_OPShopInfoRet(null, Msg);
    }
}
