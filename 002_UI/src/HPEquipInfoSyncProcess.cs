/*
 * Inserts or replaces each synced EquipInfo in ServerDataManager's map by Id, mirrors it into
 * UserEquipManager once the initial data is ready, and then refreshes the bag and equipment views.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipInfoSyncProcess : PacketProcess
{
    public override void Process(object o)
    {
		if (! (o is HPEquipInfoSync)) {
			return;
		}

		HPEquipInfoSync equip = (HPEquipInfoSync)o;

		for (int i = 0; i < equip.EquipInfos.Count; i++) {
			EquipInfo newInfo = equip.EquipInfos [i];
            if (ServerDataManager.instance.hasEquipInfoById(newInfo.Id))
            {
                ServerDataManager.instance.mUserEquipInfoMap[newInfo.Id] = newInfo;
            }
            else
            {
                ServerDataManager.instance.insertEquipInfoInMap(newInfo);
            }
		}


		// Before IsDataReady is set, only the map is filled; HPEquipSyncFinishProcess later sets
		// the flag and syncs every map entry at once.
		if (GamePrecedure.IsDataReady) {
			for (int i = 0; i < equip.EquipInfos.Count; i++) {
				EquipInfo curEquip = equip.EquipInfos [i];
					UserEquipManager.syncOneEquipInfo (curEquip);
			}

		}
			
		EventDispatcher.TriggerEvent(Events.UIEvents.RefreshBag);
        EventDispatcher.TriggerEvent(Events.UIEvents.RefreshEquip);
    }
}
