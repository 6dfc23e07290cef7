/*
 * After an equipment sale reply, logs the packet when it carries Rewards and always raises
 * RefreshSellMenu; other packet types return early.
 */
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using UnityEngine;
using Welrovo.Util;

/// <summary>
/// 出售装备
/// </summary>
public class HPEquipSellRetProcess : PacketProcess
{
    public override void Process(object o)
    {
		if (! (o is ProtoFiles.HPEquipSellRet)) {
			return;
		}
			
		HPEquipSellRet info = (HPEquipSellRet)o;
		
		if (info.Rewards != null) {
			UnityEngine.Debug.Log (info);
		}
		EventDispatcher.TriggerEvent (Events.UIEvents.RefreshSellMenu);
    }
}
