/*
 * Logs the packet name at error level, then passes an OPBuyCoinRet reply to
 * MarketPage.onReceivePacket_OPBuyCoinRet with a null first argument; any other object is ignored.
 */
using Welrovo.Util;
using ProtoFiles;
using Assets.Scripts.GameLogic.Page;
using UnityEngine;

internal class OPBuyCoinRetProcess : PacketProcess
{
    public OPBuyCoinRetProcess()
    {
    }

    public override void Process(object o)
    {
        if (!(o is ProtoFiles.OPBuyCoinRet))
        {
            return;
        }

        OPBuyCoinRet Msg = (ProtoFiles.OPBuyCoinRet)o;
        LoggerHelper.Error("OPBuyCoinRet");
        MarketPage.instance.onReceivePacket_OPBuyCoinRet(null, Msg);
    }
}
