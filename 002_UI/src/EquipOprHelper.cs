/*
 * Sends equipment operations to the server. Each method fills one protobuf request with the given
 * ids and passes it to ServerProxy.Instance; only SwallowEquip filters its input first.
 */
using System.Collections.Generic;
using Welrovo.Game;
using ProtoBuf;
using ProtoFiles;
using Welrovo.Util;
using UI;
using System.Linq;

public class EquipOprHelper
{
    public static void BaptizeEquip(long equipId)
    {
        HPEquipBaptize pkt = new HPEquipBaptize();
        pkt.EquipId = equipId;
        ServerProxy.Instance.SendPakcet(pkt);
    }

    public static void SuperbaptizeEquip(long equipId, List<int> lockAtrrList)
    {
        HPEquipSuperBaptize pkt = new HPEquipSuperBaptize();
        pkt.EquipId = equipId;
        // Lock attribute types are copied in the caller's order. An empty list sends a request
        // with nothing locked.
        foreach (var attr in lockAtrrList)
        {
            pkt.LockAttributeTypes.Add(attr);
        }
        ServerProxy.Instance.SendPakcet(pkt);
    }

    public static void SwallowEquip(long equipId, List<long> swalledIds)
    {
        // An empty list sends no request at all.
        if (swalledIds.Count <= 0) return;
        HPEquipSwallow pkt = new HPEquipSwallow();
        pkt.EquipId = equipId;
        foreach (var item in swalledIds)
        {
            // Each id is first looked up as an owned equipment id. Otherwise it is narrowed to int
            // and tried as an owned item, and that item's config ItemId is sent instead of the
            // instance id. Ids that match neither are dropped.
            if (UserEquipManager.getUserEquipById(item) != null)
            {
                pkt.SwallowedEquipId.Add(item);
            }
            else if (UserItemManager.getUserItemById((int)item) != null)
            {
                int itemId = UserItemManager.getUserItemById((int)item).ItemId;
                pkt.SwallowedItemId.Add(itemId);
            }
        }
        ServerProxy.Instance.SendPakcet(pkt);
    }

    public static void CompoundEquip(long fromId, long toId)
    {
        HPEquipCompound pkt = new HPEquipCompound();
        pkt.FromEquipId = fromId;
        pkt.ToEquipId = toId;
        ServerProxy.Instance.SendPakcet(pkt);
    }


    public static void ExtendEquip(long equipId, long extendedId)
    {
        HPEquipExtend pkt = new HPEquipExtend();
        pkt.EquipId = equipId;
        pkt.ExtendedEquipId = extendedId;
        ServerProxy.Instance.SendPakcet(pkt);

    }

    public static void BuildGodlyEquip(int cfgId)
    {
        HPEquipSpecialCreate pkt = new HPEquipSpecialCreate();
        pkt.CfgId = cfgId;
        ServerProxy.Instance.SendPakcet(pkt);
    }

    public static void ExtendPackage()
    {
        HPEquipBagExtend pkt = new HPEquipBagExtend();
        pkt.Version = 1;
        ServerProxy.Instance.SendPakcet(pkt);
    }

    public static void SellEquip(long equipId)
    {
        HPEquipSell pkt = new HPEquipSell();
        pkt.EquipId = equipId;
        ServerProxy.Instance.SendPakcet(pkt);
    }

    public static void RefreshEquipBulding()
    {
        HPEquipCreateAvailableRefresh pkt = new HPEquipCreateAvailableRefresh();
        pkt.Version = 1;
        ServerProxy.Instance.SendPakcet(pkt);
    }
}
