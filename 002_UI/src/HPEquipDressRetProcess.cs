/*
 * Applies an equip or unequip result to UserEquipManager, then refreshes either the player's
 * equipment views or the mercenary views for the affected role.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

public class HPEquipDressRetProcess : PacketProcess {
    public override void Process(object o)
    {
	    if(o is ProtoFiles.HPEquipDressRet)
	    {
            HPEquipDressRet info = (HPEquipDressRet)o;
		
		    // An id of 0 means no change in that direction; one reply can both put on and take
		    // off, and the put-on is handled first.
		    if(info.OnEquipId != 0)
		    {
                UserEquipManager.takeOn(info.RoleId, info.OnEquipId);
		    }

            if (info.OffEquipId != 0)
		    {
                UserEquipManager.takeOff(info.RoleId, info.OffEquipId);
		    }	

            // Mercenary listeners receive RoleId so they can refresh only that role.
            if (ServerDataManager.instance.IsPlayerRole(info.RoleId))
            {
                EventDispatcher.TriggerEvent(Events.UIEvents.onEquipRet);
		        
                EventDispatcher.TriggerEvent(Events.UIEvents.RefreshEquip);
            }
            else
            {
                EventDispatcher.TriggerEvent<int>(Events.UIEvents.Mercenary.RefreshMercenaryInfo, info.RoleId);
                EventDispatcher.TriggerEvent<int>(Events.UIEvents.Mercenary.RefreshUpgradeMercenaryInfo, info.RoleId);
            }
	    }
	    else
	    {
	    }
    }
}
