/*
 * Raises GuildEvents.ShopList with each HPAllianceShopS packet unchanged; nothing is cached here,
 * and other types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;

public class HPAllianceShopSProcess : PacketProcess
{
    public HPAllianceShopSProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
        if (o is HPAllianceShopS)
        {
            HPAllianceShopS info = (HPAllianceShopS)o;
            EventDispatcher.TriggerEvent<HPAllianceShopS>(Events.GuildEvents.ShopList, info);
        }
    }
}
