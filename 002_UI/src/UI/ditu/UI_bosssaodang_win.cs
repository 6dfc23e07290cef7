/*
 * Shows the result of a boss wipe as a window of text rows. In OnInit the window centres itself,
 * localises its confirm label and subscribes to the boss wipe notice. UI_ditu opens this window
 * first and then raises that notice, so the listener is in place when the data arrives. Each
 * notice clears the pooled list and rebuilds it: a title with the map name, one exp and coin row,
 * then rows for equipment drops, sold equipment, items and treasure boxes, or a single no-drop
 * row. Either close control closes the window through the UI manager, and Dispose drops the
 * handlers.
 */
using FairyGUI;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using System;
using System.Collections.Generic;
using UnityEngine;
namespace UI.ditu
{
	public class UI_bosssaodang_win : WindowEx
	{
		public const string URL = "ui://4ven6bl2p2h9l";

		public GImage m_n3;
		public GImage m_n2;
		public GImage m_n1;
		public GTextField m_n4;
		public GComponent m_n5;
		public GImage m_n6;
		public GList m_n8;
		public GComponent m_n9;
		public GTextField m_n10;

		public UI_bosssaodang_win()
		{
		}

		/// <summary>
		/// Builds the window from the package component, so ConstructFromXML runs and binds the
		/// fields before OnInit uses them.
		/// </summary>
		public static UI_bosssaodang_win CreateInstance()
		{
			return (UI_bosssaodang_win)UIPackage.CreateObject("ditu", "bosssaodang_win");
		}

		/// <summary>
		/// Children are bound by index, so the cast types and their order must match the component
		/// layout; reordering children makes these casts fail at runtime.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_n3 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
			m_n1 = (GImage)GetChildAt(2);
			m_n4 = (GTextField)GetChildAt(3);
			m_n5 = (GComponent)GetChildAt(4);
			m_n6 = (GImage)GetChildAt(5);
			m_n8 = (GList)GetChildAt(6);
			m_n9 = (GComponent)GetChildAt(7);
			m_n10 = (GTextField)GetChildAt(8);
		}

		protected override void OnInit()
		{
			Center();
			m_n10.text = common.getLanguageString("@Confirmation");
			m_n5.onClick.Add(new EventCallback0(OnClose));
			m_n9.onClick.Add(new EventCallback0(OnClose));
			// The listener is registered on init rather than when shown, so it exists as soon as
			// the window is first opened and before UI_ditu triggers the notice.
			EventDispatcher.AddEventListener<HPBossWipeRet>(Events.BattleEvents.BossWipeNotice, OnBossWipeNotice);
		}

		public override void Dispose()
		{
			base.Dispose();
			m_n5.onClick.Remove(new EventCallback0(OnClose));
			m_n9.onClick.Remove(new EventCallback0(OnClose));
			EventDispatcher.RemoveEventListener<HPBossWipeRet>(Events.BattleEvents.BossWipeNotice, OnBossWipeNotice);
		}

		private void OnClose()
		{
			UIManager.Instance.CloseWindow("UI_bosssaodang_win");
		}

		/// <summary>
		/// 显示奖励
		/// </summary>
		/// <param name="message"></param>
		private void OnBossWipeNotice(HPBossWipeRet message)
		{
			// Returns every row to the pool before building, so a second notice replaces the
			// previous result instead of appending to it.
			m_n8.RemoveChildrenToPool();

			// Throws if the map id is missing from the map table; the map name is used only in the
			// title.
			var mapData = GameData<MapData>.dataMap[message.mapId];
			m_n4.text = common.getLanguageString("@MapBossWipeResultTitle", mapData.name);
			string itemInfo = string.Empty;
			// The level-up template is used only when both levels are non-zero; its placeholders
			// take exp, old level, new level and coin in that order, while the plain template
			// takes exp and coin.
			if (message.fromLevel != 0 && message.upToLevel != 0)
			{
				itemInfo = FightLogData.GetContent("BossWipeWinReportLevelUp");
				itemInfo = string.Format(itemInfo, message.award.exp, message.fromLevel, message.upToLevel, message.award.coin);
			}
			else
			{
				itemInfo = FightLogData.GetContent("BossWipeWinReport");
				itemInfo = string.Format(itemInfo, message.award.exp, message.award.coin);
			}
			UI_wenzi tWenzi = (UI_wenzi)m_n8.AddItemFromPool();
			tWenzi.m_n0.text = itemInfo;

			//装备准备
			if (message.award.drop != null)
			{
				// Copies the equipment entries into a local list; each entry then yields one row,
				// plus a second row when it was sold.
				List<ProtoFiles.DropAward.DetailEquip> tDetailEquipList = new List<ProtoFiles.DropAward.DetailEquip>();
				for (int i = 0; i < message.award.drop.detailEquip.Count; i++)
				{
					tDetailEquipList.Add(message.award.drop.detailEquip[i]);
				}
				for (int i = 0; i < tDetailEquipList.Count; i++)
				{
					string tWordInfo = String.Empty;

					// Resource type 40000 is passed for every equipment entry, and the level is
					// read from EquipData rather than from the resource info.
					ResInfo tResInfo = ResManager.getResInfoByTypeAndId(40000, tDetailEquipList[i].itemId, tDetailEquipList[i].count);
					int tLv = EquipData.GetEquip(tDetailEquipList[i].itemId).level;
					// For level 5 and count 2 this builds "LV5  <name>*2  ", which is then filled
					// into the quality template.
					tWordInfo += "LV" + tLv + "  " + tResInfo.name + "*" + tDetailEquipList[i].count + "  ";

					string tQualityString = string.Empty;
					// Qualities 1 to 5 each select their own template; any other quality leaves
					// the template empty before it is filled.
					if (tResInfo.quality == 1)
					{
						tQualityString = FightLogData.GetContent("WhiteDetailEquip");
					}
					else if (tResInfo.quality == 2)
					{
						tQualityString = FightLogData.GetContent("GreenDetailEquip");
					}
					else if (tResInfo.quality == 3)
					{
						tQualityString = FightLogData.GetContent("BlueDetailEquip");
					}
					else if (tResInfo.quality == 4)
					{
						tQualityString = FightLogData.GetContent("PurpleDetailEquip");
					}
					else if (tResInfo.quality == 5)
					{
						tQualityString = FightLogData.GetContent("OrangeDetailEquip");
					}
					string tWin = common.fill(tQualityString, tWordInfo);
					UI_wenzi tWenzi1 = (UI_wenzi)m_n8.AddItemFromPool();
					tWenzi1.m_n0.text = tWin;

					// A sale row is added only for a positive sellCoin, directly after its
					// equipment row.
					if (tDetailEquipList[i].sellCoin > 0)
					{
						string tSellCoinString = common.fill(FightLogData.GetContent("SellEquipGot"), tDetailEquipList[i].sellCoin);
						UI_wenzi tSellDropUI = (UI_wenzi)m_n8.AddItemFromPool();
						tSellDropUI.m_n0.text = tSellCoinString;
					}
				}
				// Plain items use the same quality templates as equipment, but their text has no
				// level prefix.
				foreach (var i in message.award.drop.item)
				{
					string tItemInfo = string.Empty;
					string tWordInfo = string.Empty;
					ResInfo tResInfo = ResManager.getResInfoByTypeAndId(i.itemType, i.itemId, i.itemCount);
					tWordInfo = tWordInfo + tResInfo.name + "*" + i.itemCount + " ";
					if (tResInfo.quality == 1)
					{
						tItemInfo = FightLogData.GetContent("WhiteDetailEquip");
					}
					else if (tResInfo.quality == 2)
					{
						tItemInfo = FightLogData.GetContent("GreenDetailEquip");
					}
					else if (tResInfo.quality == 3)
					{
						tItemInfo = FightLogData.GetContent("BlueDetailEquip");
					}
					else if (tResInfo.quality == 4)
					{
						tItemInfo = FightLogData.GetContent("PurpleDetailEquip");
					}
					else if (tResInfo.quality == 5)
					{
						tItemInfo = FightLogData.GetContent("OrangeDetailEquip");
					}
					tItemInfo = common.fill(tItemInfo, tWordInfo);
					UI_wenzi tWenzi1 = (UI_wenzi)m_n8.AddItemFromPool();
					tWenzi1.m_n0.text = tItemInfo;
				}
				// Each treasure gives one row: state 2 uses a failure text filled with the count,
				// state 3 a win text filled with the item and luck item lists, and any other state
				// a win text with the item list only.
				foreach (var i in message.award.drop.treasure)
				{
					//失败
					if (i.state == 2)
					{
						string tWordInfo = string.Empty;
						// The three ids 40001, 40002 and 40003 each choose their own template; any
						// other id leaves it empty.
						if (i.itemId == 40001)
						{
							tWordInfo = FightLogData.GetContent("FindTongBoxFail");
						}
						else if (i.itemId == 40002)
						{
							tWordInfo = FightLogData.GetContent("FindYinBoxFail");
						}
						else if (i.itemId == 40003)
						{
							tWordInfo = FightLogData.GetContent("FindJinBoxFail");
						}
						string tWin = common.fill(tWordInfo, i.count);
						UI_wenzi tWenzi1 = (UI_wenzi)m_n8.AddItemFromPool();
						tWenzi1.m_n0.text = tWin;
					}


					else if (i.state == 3)
					{
						string tWordInfo = string.Empty;
						if (i.itemId == 40001)
						{
							tWordInfo = FightLogData.GetContent("FindTongLuckBoxWin");
						}
						else if (i.itemId == 40002)
						{
							tWordInfo = FightLogData.GetContent("FindYinLuckBoxWin");
						}
						else if (i.itemId == 40003)
						{
							tWordInfo = FightLogData.GetContent("FindJinLuckBoxWin");
						}
						string tItemInfo = string.Empty;
						string tLuckItemInfo = string.Empty;
						// Each list is rendered as "<name>*<count> " entries joined in order; an
						// empty list gives an empty string.
						for (int j = 0; j < i.item.Count; j++)
						{
							var item = i.item[j];
							ResInfo tResInfo = ResManager.getResInfoByTypeAndId(item.itemType, item.itemId, item.itemCount);
							tItemInfo = tItemInfo + tResInfo.name + "*" + item.itemCount + " ";
						}
						for (int j = 0; j < i.luckItem.Count; j++)
						{
							var item = i.luckItem[j];
							ResInfo tResInfo = ResManager.getResInfoByTypeAndId(item.itemType, item.itemId, item.itemCount);
							tLuckItemInfo = tLuckItemInfo + tResInfo.name + "*" + item.itemCount + " ";
						}
						string tWin = common.fill(tWordInfo, tItemInfo, tLuckItemInfo);
						UI_wenzi tWenzi1 = (UI_wenzi)m_n8.AddItemFromPool();
						tWenzi1.m_n0.text = tWin;
					}
					else
					{
						string tWordInfo = string.Empty;
						if (i.itemId == 40001)
						{
							tWordInfo = FightLogData.GetContent("FindTongBoxWin");
						}
						else if (i.itemId == 40002)
						{
							tWordInfo = FightLogData.GetContent("FindYinBoxWin");
						}
						else if (i.itemId == 40003)
						{
							tWordInfo = FightLogData.GetContent("FindJinBoxWin");
						}
						string tItemInfo = string.Empty;
						for (int j = 0; j < i.item.Count; j++)
						{
							var item = i.item[j];
							ResInfo tResInfo = ResManager.getResInfoByTypeAndId(item.itemType, item.itemId, item.itemCount);
							tItemInfo = tItemInfo + tResInfo.name + "*" + item.itemCount + " ";
						}
						string tWin = common.fill(tWordInfo, tItemInfo);
						UI_wenzi tWenzi1 = (UI_wenzi)m_n8.AddItemFromPool();
						tWenzi1.m_n0.text = tWin;
					}
				}
				//装备的过滤规则, 1收集到了装备/碎片那么是有的，2 有宝箱也是有的，3也显示有奖励

				if (message.award.drop.detailEquip.Count == 0 && message.award.drop.treasure.Count == 0)
				{
					//没有装备掉落
					string noEquipString = FightLogData.GetContent("NoEquipInfo");
					// Items are not counted in this check, so the no-drop row can follow item
					// rows; it is added only when there is neither equipment nor treasure.
					UI_wenzi tNoEquipString = (UI_wenzi)m_n8.AddItemFromPool();
					tNoEquipString.m_n0.text = noEquipString;
				}
			}
			else
			{
				//没有装备掉落
				string noEquipString = FightLogData.GetContent("NoEquipInfo");
				// A missing drop gives only the exp row followed by the no-drop row.
				UI_wenzi tNoEquipString = (UI_wenzi)m_n8.AddItemFromPool();
				tNoEquipString.m_n0.text = noEquipString;
			}
		}
	}
}
