/*
 * Marks the end of the initial equipment sync. It sets GamePrecedure.IsDataReady so that later
 * HPEquipInfoSync packets sync directly, refreshes the bag, and then syncs every cached equipment
 * entry.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipSyncFinishProcess : PacketProcess
{
    public override void Process(object o)
    {
		if (o is ProtoFiles.HPEquipSyncFinish) {
			UserEquipManager.check ();
			GamePrecedure.IsDataReady = true;
			EventDispatcher.TriggerEvent (Events.UIEvents.RefreshBag);
			foreach (var item in ServerDataManager.instance.mUserEquipInfoMap) {
				UserEquipManager.syncOneEquipInfo(item.Value);
			}
		}
    }
}
