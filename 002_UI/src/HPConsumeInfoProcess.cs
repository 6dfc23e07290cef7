/*
 * Applies a server report of spent or changed resources to the cached player and role info, then
 * updates the inventory and refreshes the UI. An attribute field overwrites the cache only when it
 * is non-zero. Consumed entries show floating text for currency gains, delete equipment or reduce
 * item counts, and then bag, main UI and expedition cost listeners are notified.
 */
using System;
using Welrovo.Game;
using Welrovo.Util;
using Welrovo.GameData;
using ProtoFiles;
using UI;
using UnityEngine;
using System.Text;

public class HPConsumeInfoProcess : PacketProcess
{
	/// <summary>
	/// 玩家扣除消费信息
	/// </summary>
	public override void Process(object o)
	{
		if (! (o is HPConsumeInfo)) {
			return;
		}

		HPConsumeInfo consuemInfo = (HPConsumeInfo)o;

		StringBuilder txt = new StringBuilder ();

		if (consuemInfo.AttrInfo != null) {
			PlayerInfo pInfo = ServerDataManager.instance.mUserPlayerInfo;
			RoleInfo rInfo = ServerDataManager.instance.mUserRoleInfo;

			// Zero means no change for every attribute below, so a value that really drops to zero
			// is not written through this path.
			if (consuemInfo.AttrInfo.Coin != 0) {
				pInfo.Coin = consuemInfo.AttrInfo.Coin;
			}

			if (consuemInfo.AttrInfo.Contribution != 0) {
			}

			if (consuemInfo.AttrInfo.Exp != 0) {
				rInfo.Exp = consuemInfo.AttrInfo.Exp;
			}

			if (consuemInfo.AttrInfo.Gold != 0) {
				AcitivityService.Instance.AccConsumeInfo ();
				// The difference is taken before the cache is overwritten; for example, cached 500
				// and new 300 give -200.
				int newGoldValue = consuemInfo.AttrInfo.Gold - ServerDataManager.instance.mUserPlayerInfo.Gold;
				pInfo.Gold = consuemInfo.AttrInfo.Gold;
				if (!UIManager.Instance.isWinOpened("UI_shangcheng1_win") && newGoldValue < 0) {
					txt.Length = 0;
				}
			}


			if (consuemInfo.AttrInfo.Level != 0) {
				rInfo.Level = consuemInfo.AttrInfo.Level;
			}

			if (consuemInfo.AttrInfo.ReputationValue != 0) {
				pInfo.ReputationValue = consuemInfo.AttrInfo.ReputationValue;
			}

			if (consuemInfo.AttrInfo.SmeltValue != 0) {
				pInfo.SmeltValue = consuemInfo.AttrInfo.SmeltValue;
			}

			if (consuemInfo.AttrInfo.VipLevel != 0) {
				pInfo.VipLevel = consuemInfo.AttrInfo.VipLevel;
			}

			if (consuemInfo.AttrInfo.VipLevel != 0) {
				pInfo.VipLevel = consuemInfo.AttrInfo.VipLevel;
			}

			ServerDataManager.instance.mUserPlayerInfo = pInfo;
			ServerDataManager.instance.mUserRoleInfo = rInfo;
		}

		// 更改奖励仓库数据
		if (consuemInfo.ConsumeItem.Count > 0) {
			for (int i = 0; i < consuemInfo.ConsumeItem.Count; i++) {
				ConsumeItem item = consuemInfo.ConsumeItem[i];

				// 增加货币
				if (item.Type == 1) {
					txt.Length = 0;
					txt.Append (common.getLanguageString("@Coin"));
					txt.Append (item.Count);
					// Float text appears only for positive counts, as the localized label followed
					// by the number.
					if (item.Count > 0) {
						UIManager.Instance.ShowFloatText (txt.ToString (), item.Count > 0 ? Color.green : Color.red);
					}

				}

				// 增加元宝
				if (item.Type == 2) {
					txt.Length = 0;
					txt.Append (common.getLanguageString("@Gold"));
					txt.Append (item.Count);
					if (item.Count > 0) {
						UIManager.Instance.ShowFloatText (txt.ToString (), item.Count > 0 ? Color.green : Color.red);
					}
				}

				// 增加魔晶
				if (item.Type == 3) {
					txt.Length = 0;
				}

				// 增加竞技币
				if (item.Type == 4) {
				}

				// 增加问鼎币
				if (item.Type == 5) {
				}
				// 增加绑定金币
				if (item.Type == 6) {
				}

				if (item.Type == 9) {
					// Type 9 removes the equipment by its instance Id from both the equipment
					// manager and the server cache.
					UserEquipManager.deleteEquip (item.Id);
					ServerDataManager.instance.removeEquipInfoById (item.Id);
				} 
				else if(item.Type == 8)
				{
					ItemInfo propInfo = ServerDataManager.instance.getItemInfoByItemId(item.ItemId);
					
					if (propInfo != null){
						txt.Length = 0;
						// For example, owned 5 and consumed 5 gives 0, so the item entry is
						// removed; owned 5 and consumed 2 sets the count to 3 through
						// UserItemManager.
						if(propInfo.Count - item.Count <= 0)
						{
							ServerDataManager.instance.removeItemInfoById(propInfo.Id);
						}
						else
						{
							UserItemManager.SetCountByItemId(propInfo.ItemId, propInfo.Count - item.Count);
						}

					}else{
						LoggerHelper.Error("HPConsumeInfoProcess ItemID: " + item.ItemId + " not found");
					}

				}
			}
			
			// The bag refresh runs only when items were consumed; the two events after it are
			// raised for every HPConsumeInfo.
			EventDispatcher.TriggerEvent(Events.UIEvents.RefreshBag);
		}
		EventDispatcher.TriggerEvent(Events.UIEvents.RefreshMainUI);
		EventDispatcher.TriggerEvent (Welrovo.Util.Events.ArenaEvents.ShowCostByExpedition);
	}
}
