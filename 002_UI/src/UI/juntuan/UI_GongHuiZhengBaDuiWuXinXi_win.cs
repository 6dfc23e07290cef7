/*
 * Displays one guild's battle line-up in three lists (m_n26, m_n27, m_n28, titled from battlefield
 * config entries 1 to 3) and, when m_c1 is in its editable state, lets the player reorder members,
 * move them to the next list and save. Children are bound by position in ConstructFromXML. OnInit
 * then registers event listeners and button handlers. RefreshContent rebuilds all three lists from
 * ABTeamInfoManager and records each member's icon by Id in _icons. The buttons do not edit the
 * lists directly: they fire GuildEvents.GuildBattle.TeamDetailOper, while the
 * UIEvents.Guild.TeamDetailOper listener applies edits to the icons and marks the line-up as
 * changed.
 */
using System.Collections.Generic;
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using static Welrovo.Util.Events;
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using UI;
using UI.CommonUI;
using Assets.Scripts.GameLogic;

namespace UI.juntuan
{
	public class UI_GongHuiZhengBaDuiWuXinXi_win : WindowEx
	{
		public const string URL = "ui://upo8phdpfyxz2j";

		public FairyGUI.Controller m_c1;
		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_n6;
		public FairyGUI.GImage m_n2;
		public FairyGUI.GImage m_n3;
		public FairyGUI.GTextField m_n4;
		public FairyGUI.GComponent m_n5;
		public FairyGUI.GImage m_n16;
		public FairyGUI.GImage m_n13;
		public FairyGUI.GImage m_n7;
		public FairyGUI.GTextField m_n8;
		public FairyGUI.GImage m_n15;
		public FairyGUI.GImage m_n20;
		public FairyGUI.GTextField m_n17;
		public FairyGUI.GTextField m_n18;
		public FairyGUI.GTextField m_n19;
		public FairyGUI.GComponent m_n21;
		public FairyGUI.GTextField m_n22;
		public FairyGUI.GTextField m_n23;
		public FairyGUI.GImage m_n30;
		public FairyGUI.GTextField m_n24;
		public FairyGUI.GList m_n26;
		public FairyGUI.GList m_n27;
		public FairyGUI.GList m_n28;
		public FairyGUI.GImage m_n33;
		public FairyGUI.GImage m_n34;
		public FairyGUI.GTextField m_n35;
		public FairyGUI.GTextField m_n36;
		public FairyGUI.GTextField m_n37;
		public FairyGUI.GComponent m_n42;
		public FairyGUI.GTextField m_n43;
		public FairyGUI.GComponent m_n40;
		public FairyGUI.GTextField m_n41;
		public FairyGUI.GComponent m_n38;
		public FairyGUI.GTextField m_n39;
		public FairyGUI.GComponent m_n44;
		public FairyGUI.GTextField m_n45;

		public static UI_GongHuiZhengBaDuiWuXinXi_win CreateInstance()
		{
			// The cast only succeeds if the package component is bound to this class.
			return (UI_GongHuiZhengBaDuiWuXinXi_win)UIPackage.CreateObject("juntuan", "公会争霸队伍信息_win");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			// Each child is taken by its index, so this order must match the component's child
			// order exactly, or the casts fail.
			m_c1 = GetControllerAt(0);
			m_n1 = (FairyGUI.GImage)GetChildAt(0);
			m_n6 = (FairyGUI.GImage)GetChildAt(1);
			m_n2 = (FairyGUI.GImage)GetChildAt(2);
			m_n3 = (FairyGUI.GImage)GetChildAt(3);
			m_n4 = (FairyGUI.GTextField)GetChildAt(4);
			m_n5 = (FairyGUI.GComponent)GetChildAt(5);
			m_n16 = (FairyGUI.GImage)GetChildAt(6);
			m_n13 = (FairyGUI.GImage)GetChildAt(7);
			m_n7 = (FairyGUI.GImage)GetChildAt(8);
			m_n8 = (FairyGUI.GTextField)GetChildAt(9);
			m_n15 = (FairyGUI.GImage)GetChildAt(10);
			m_n20 = (FairyGUI.GImage)GetChildAt(11);
			m_n17 = (FairyGUI.GTextField)GetChildAt(12);
			m_n18 = (FairyGUI.GTextField)GetChildAt(13);
			m_n19 = (FairyGUI.GTextField)GetChildAt(14);
			m_n21 = (FairyGUI.GComponent)GetChildAt(15);
			m_n22 = (FairyGUI.GTextField)GetChildAt(16);
			m_n23 = (FairyGUI.GTextField)GetChildAt(17);
			m_n30 = (FairyGUI.GImage)GetChildAt(18);
			m_n24 = (FairyGUI.GTextField)GetChildAt(19);
			m_n26 = (FairyGUI.GList)GetChildAt(20);
			m_n27 = (FairyGUI.GList)GetChildAt(21);
			m_n28 = (FairyGUI.GList)GetChildAt(22);
			m_n33 = (FairyGUI.GImage)GetChildAt(23);
			m_n34 = (FairyGUI.GImage)GetChildAt(24);
			m_n35 = (FairyGUI.GTextField)GetChildAt(25);
			m_n36 = (FairyGUI.GTextField)GetChildAt(26);
			m_n37 = (FairyGUI.GTextField)GetChildAt(27);
			m_n42 = (FairyGUI.GComponent)GetChildAt(28);
			m_n43 = (FairyGUI.GTextField)GetChildAt(29);
			m_n40 = (FairyGUI.GComponent)GetChildAt(30);
			m_n41 = (FairyGUI.GTextField)GetChildAt(31);
			m_n38 = (FairyGUI.GComponent)GetChildAt(32);
			m_n39 = (FairyGUI.GTextField)GetChildAt(33);
			m_n44 = (FairyGUI.GComponent)GetChildAt(34);
			m_n45 = (FairyGUI.GTextField)GetChildAt(35);
		}
		/// <summary>
		/// Member id of the selected icon. It is set by the detail-item event and by every edit,
		/// and 0 means nothing is selected, which the move and change buttons refuse.
		/// </summary>
		int _curId;
		/// <summary>
		/// Set after any edit and cleared after a save. It decides whether closing asks to save and
		/// whether Save does anything.
		/// </summary>
		bool _hasChanged;
		/// <summary>
		/// Maps a member Id to the icon that currently shows it. ChangeTeam and SwitchTeam rewrite
		/// entries so later lookups find the member's current list and position.
		/// </summary>
		Dictionary<int, UI_KeDianJiTuBiaoKuang> _icons = new Dictionary<int, UI_KeDianJiTuBiaoKuang>();
		protected override void OnInit()
		{
			base.OnInit();
            // These three listeners are removed in Dispose with the same signatures. Without that,
            // a disposed window would keep receiving events.
            EventDispatcher.AddEventListener(UIEvents.Guild.RefreshTeamDetail, RefreshContent);
            EventDispatcher.AddEventListener<int>(UIEvents.Guild.RefreshTeamDetailItem, RefreshTeamDetailItem);
            EventDispatcher.AddEventListener<int, TeamDetailOperType>(UIEvents.Guild.TeamDetailOper, TeamDetailOper);
			 
			// The lists are emptied here so only items added later from the pool appear.
			// Bounce-back is turned off for each scroll pane.
			m_n26.RemoveChildren();
			m_n26.scrollPane.bouncebackEffect = false;
			m_n27.RemoveChildren();
			m_n27.scrollPane.bouncebackEffect = false;
			m_n28.RemoveChildren();
			m_n28.scrollPane.bouncebackEffect = false;

			m_n5.onClick.Add(OnClickClose);
			m_n21.onClick.Add(OnClickClose);
			m_n42.onClick.Add(OnClickMoveUp);
			m_n40.onClick.Add(OnClickMoveDown);
			m_n38.onClick.Add(OnClickChangeTeam);
			m_n44.onClick.Add(OnClickSave);

            m_n4.text = common.getLanguageString("@ABTitle");
            m_n8.text = common.getLanguageString("@GuildNameWithColon");
            m_n22.text = common.getLanguageString("@Close");
            m_n24.text = common.getLanguageString("@GuildLevelWithColon");
            m_n36.text = common.getLanguageString("@GuildNumbar");
            m_n43.text = common.getLanguageString("@MoveUp");
            m_n41.text = common.getLanguageString("@MoveDown");
            m_n39.text = common.getLanguageString("@GuildTeamReplacement");
            m_n45.text = common.getLanguageString("@GuildTeamView");
			
		}

		public override void Dispose()
		{
			base.Dispose();
            EventDispatcher.RemoveEventListener(UIEvents.Guild.RefreshTeamDetail, RefreshContent);
            EventDispatcher.RemoveEventListener<int>(UIEvents.Guild.RefreshTeamDetailItem, RefreshTeamDetailItem);
            EventDispatcher.RemoveEventListener<int, TeamDetailOperType>(UIEvents.Guild.TeamDetailOper, TeamDetailOper);
            
			m_n5.onClick.Remove(OnClickClose);
			m_n21.onClick.Remove(OnClickClose);
			m_n42.onClick.Remove(OnClickMoveUp);
			m_n40.onClick.Remove(OnClickMoveDown);
			m_n38.onClick.Remove(OnClickChangeTeam);
			m_n44.onClick.Remove(OnClickSave);
		}

		private void OnClickClose()
		{
			// A save prompt appears only in the editable state (index 1) with unsaved edits.
			// Confirm fires Save with id 0, clears the flag and closes; cancel closes and discards
			// the edits.
			if (m_c1.selectedIndex == 1 && _hasChanged)
			{
				UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@ABTeamInfoSave_Title"),
					common.getLanguageString("@ABTeamInfoSave_Msg"), 
					() => 
					{
                        UIManager.Instance.ShowFixText(common.getLanguageString("@ABTeamAlreadySaved"));                        
                        EventDispatcher.TriggerEvent<int, TeamDetailOperType>(GuildEvents.GuildBattle.TeamDetailOper, 0, TeamDetailOperType.Save);
						_hasChanged = false;
						UIManager.Instance.CloseWindow("UI_GongHuiZhengBaDuiWuXinXi_win");
					}, () => 
					{
						UIManager.Instance.CloseWindow("UI_GongHuiZhengBaDuiWuXinXi_win");
					}, null, null);
			}
			else
			{
				UIManager.Instance.CloseWindow("UI_GongHuiZhengBaDuiWuXinXi_win");
			}
		}

		private void OnClickMoveUp()
		{
			// Id 0 is the "nothing selected" value, so the player gets a prompt instead of an
			// event.
			if (_curId == 0)
			{
                UIManager.Instance.ShowFixText(common.getLanguageString("@PleaseSelectOnePersonFirst"));
				return;
			}
			EventDispatcher.TriggerEvent<int, TeamDetailOperType>(GuildEvents.GuildBattle.TeamDetailOper, _curId, TeamDetailOperType.MoveUp);
		}
		private void OnClickMoveDown()
		{
			if (_curId == 0)
			{
				 UIManager.Instance.ShowFixText(common.getLanguageString("@PleaseSelectOnePersonFirst"));
				return;
			}
            EventDispatcher.TriggerEvent<int, TeamDetailOperType>(GuildEvents.GuildBattle.TeamDetailOper, _curId, TeamDetailOperType.MoveDown);
		}
		private void OnClickChangeTeam()
		{
			if (_curId == 0)
			{
				 UIManager.Instance.ShowFixText(common.getLanguageString("@PleaseSelectOnePersonFirst"));
				return;
			}
            EventDispatcher.TriggerEvent<int, TeamDetailOperType>(GuildEvents.GuildBattle.TeamDetailOper, _curId, TeamDetailOperType.ChangeTeam);
		}
		private void OnClickSave()
		{
			// Save fires an event only when there are unsaved edits. It passes 0 because it
			// applies to the whole line-up rather than one member.
			if (_hasChanged)
			{
				 UIManager.Instance.ShowFixText(common.getLanguageString("@ABTeamAlreadySaved"));
                EventDispatcher.TriggerEvent<int, TeamDetailOperType>(GuildEvents.GuildBattle.TeamDetailOper, 0, TeamDetailOperType.Save);
				_hasChanged = false;
			}
		}
		/// <summary>
		/// The lists form a cycle: m_n26 to m_n27, m_n27 to m_n28, m_n28 back to m_n26. Any other
		/// list gives null, and the callers then dereference that null.
		/// </summary>
		private GList GetNextList(GList curList)
		{
			if (curList == m_n26)
			{
				return m_n27;
			}

			if (curList == m_n27)
			{
				return m_n28;
			}

			if (curList == m_n28)
			{
				return m_n26;
			}
			return null;
		}

		private void RefreshContent()
		{
			// View-only (index 0) applies during a fight, for a normal member, with no alliance
			// data, or when the data belongs to another guild. Otherwise the edit buttons' state
			// (index 1) is used.
			if (ABManager.Instance.CheckIsFightingState() || GuildDataManager.Instance.IsNormalMemeber()
				|| ABTeamInfoManager.Instance.AllianceInfo == null
				|| ABTeamInfoManager.Instance.AllianceInfo.Id != GuildDataManager.Instance.GetGuildID())
			{
				m_c1.SetSelectedIndex(0);
			}
			else 
			{
				m_c1.SetSelectedIndex(1);
			}

			// The controller state is set before this check, so the window's mode is still updated
			// when the data is missing and the method returns early.
			if (ABTeamInfoManager.Instance.AllianceInfo == null)
			{
				LoggerHelper.Error("AllianceInfo is null which you wanna browse", true);
				return;
			}

			// Battlefield keys 1, 2 and 3 line up with TeamLists keys 1, 2 and 3 and with lists
			// m_n26, m_n27 and m_n28.
			m_n17.text = GameConfig.Battlefield[1].Name;//前军固定名称
            m_n18.text = GameConfig.Battlefield[2].Name;//中军固定名称
            m_n19.text = GameConfig.Battlefield[3].Name;//后军固定名称
            m_n23.text = ABTeamInfoManager.Instance.AllianceInfo.Name;
            m_n35.text = ABTeamInfoManager.Instance.AllianceInfo.Level.ToString();
            m_n37.text = ABTeamInfoManager.Instance.AllianceInfo.MemSize.ToString();

			// The map is cleared before pooled icons are reused, so no Id keeps pointing at an
			// icon from the previous build.
			_icons.Clear();

			// A team key that is absent leaves its list empty. The loop reads TeamSize entries
			// from TeamList, and an Id that appears twice keeps only the last icon built for it.
			m_n26.RemoveChildrenToPool();
			if(ABTeamInfoManager.Instance.TeamLists.ContainsKey(1))
			{
				for (int i = 0; i < ABTeamInfoManager.Instance.TeamLists[1].TeamSize; i++)
				{
					UI_KeDianJiTuBiaoKuang icon = m_n26.AddItemFromPool() as UI_KeDianJiTuBiaoKuang;
					icon.Init(ABTeamInfoManager.Instance.TeamLists[1].TeamList[i]);
					_icons[ABTeamInfoManager.Instance.TeamLists[1].TeamList[i].Id] = icon;
				}
			}

			m_n27.RemoveChildrenToPool();
			if(ABTeamInfoManager.Instance.TeamLists.ContainsKey(2))
			{
				for (int i = 0; i < ABTeamInfoManager.Instance.TeamLists[2].TeamSize; i++)
				{
					UI_KeDianJiTuBiaoKuang icon = m_n27.AddItemFromPool() as UI_KeDianJiTuBiaoKuang;
					icon.Init(ABTeamInfoManager.Instance.TeamLists[2].TeamList[i]);
					_icons[ABTeamInfoManager.Instance.TeamLists[2].TeamList[i].Id] = icon;
				}
			}

			m_n28.RemoveChildrenToPool();
			if(ABTeamInfoManager.Instance.TeamLists.ContainsKey(3))
			{
				for (int i = 0; i < ABTeamInfoManager.Instance.TeamLists[3].TeamSize; i++)
				{
					UI_KeDianJiTuBiaoKuang icon = m_n28.AddItemFromPool() as UI_KeDianJiTuBiaoKuang;
					icon.Init(ABTeamInfoManager.Instance.TeamLists[3].TeamList[i]);
					_icons[ABTeamInfoManager.Instance.TeamLists[3].TeamList[i].Id] = icon;
				}
			}
		}

		/// <summary>
		/// Only the selection is stored here. The list contents are left unchanged.
		/// </summary>
		private void RefreshTeamDetailItem(int id)
		{
			_curId = id;
		}

		/// <summary>
		/// Routes an edit to its handler. _hasChanged is set after the switch for every type,
		/// including ones that reach default.
		/// </summary>
		private void TeamDetailOper(int id, TeamDetailOperType type)
		{
			switch (type)
			{
				case TeamDetailOperType.MoveUp:
					MoveUp(id);
					break;
				case TeamDetailOperType.MoveDown:
					MoveDown(id);
					break;
				case TeamDetailOperType.ChangeTeam:
					ChangeTeam(id);
					break;
				case TeamDetailOperType.SwitchTeam:
					SwitchTeam(id);
					break;
				default:
					break;
			}
			_hasChanged = true;
		}

		/// <summary>
		/// 当前id位置上移
		/// </summary>
		/// <param name="id"></param>
		private void MoveUp(int id)
		{
			// The id must be in _icons, or the lookup throws. The first item stays where it is; an
			// item at index 2 moves to index 1.
			_curId = id;
			GList curList = _icons[id].parent as GList;//id对应的当前列表
			int curIndex = curList.GetChildIndex(_icons[id]);
			if (curIndex != 0)
			{
				curList.SetChildIndex(_icons[id], --curIndex);
			}
		}

		/// <summary>
		/// 当前id位置下移
		/// </summary>
		/// <param name="id"></param>
		private void MoveDown(int id)
		{
			// The last item (index numChildren - 1) stays where it is. Any other item moves one
			// index later.
			_curId = id;
			GList curList = _icons[id].parent as GList;//id对应的当前列表
			int curIndex = curList.GetChildIndex(_icons[id]);
			if (curIndex != curList.numChildren - 1)
			{
				curList.SetChildIndex(_icons[id], ++curIndex);
			}
		}
		/// <summary>
		/// 更换队伍
		/// </summary>
		/// <param name="id"></param>
		private void ChangeTeam(int id)
		{
			// A new pooled icon is added at the end of the next list and filled from the old icon.
			// The old icon is then returned to its list's pool and the map is pointed at the new
			// icon. For example, a member in m_n28 ends up last in m_n26.
			_curId = id;

			UI_KeDianJiTuBiaoKuang icon = GetNextList(_icons[id].parent as GList).AddItemFromPool() as UI_KeDianJiTuBiaoKuang;
			icon.Init(_icons[id]);

			(_icons[id].parent as GList).RemoveChildToPool(_icons[id]);

			_icons[id] = icon;
		}
		/// <summary>
		/// 交换队伍
		/// </summary>
		/// <param name="id"></param>
		private void SwitchTeam(int id)
		{
			// Swaps the member with whoever is at the same index in the next list, which must have
			// a child at that index. Both icons stay in place and only their contents change,
			// loaded by id from ABTeamInfoManager.
			_curId = id;

			GList curList = _icons[id].parent as GList;
			int curIndex = curList.GetChildIndex(_icons[id]);//原始位置

			UI_KeDianJiTuBiaoKuang icon = (GetNextList(_icons[id].parent as GList)).GetChildAt(curIndex) as UI_KeDianJiTuBiaoKuang;//目标位置子对象
			int targetId = icon.ID;//目标位置的ID（将被交换出去的）

			icon.Reset(ABTeamInfoManager.Instance.GetItemById(id));//目标位置更换为源id对象
			_icons[id].Reset(ABTeamInfoManager.Instance.GetItemById(targetId));//原始位置位置更换为目标id对象

			// After the swap, the source icon now shows targetId and the target icon shows id, so
			// the map entries are exchanged and the selection moves with id. For example, with id
			// 5 at index 1 of m_n26 and id 9 at index 1 of m_n27, m_n26 then shows 9, and m_n27
			// shows 5, selected.
			_icons[targetId] = _icons[id];
			_icons[targetId].selected = false;

			_icons[id] = icon;
			_icons[id].selected = true;
		}
	}
}
