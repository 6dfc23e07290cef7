/*
 * On an equipment compound reply, raises four refresh events covering the compound panel,
 * equipment, the equip result and the current mercenary. The packet's content is not read, so
 * listeners reload from their own sources.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipCompoundRetProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is ProtoFiles.HPEquipCompoundRet)
        {
            HPEquipCompoundRet info = (HPEquipCompoundRet)o;
            EventDispatcher.TriggerEvent(Events.UIEvents.RefreshGodCompoundInfo);
            EventDispatcher.TriggerEvent(Events.UIEvents.RefreshEquip);
            EventDispatcher.TriggerEvent(Events.UIEvents.onEquipRet);
            EventDispatcher.TriggerEvent(Events.UIEvents.Mercenary.RefreshCurrentMercenaryInfo);
        }
    }
}
