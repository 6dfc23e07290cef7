/*
 * Lists the player's gems and sends a request to put the chosen one into a socket of the current
 * equipment. Refresh gathers every owned item of type GEM from ServerDataManager, sorts the ids
 * with UserItemManager.sortGem and fills the pooled list. A click reads the item from the clicked
 * list entry and sends it with the static pos, which the inlay window sets, already 1-based,
 * before popping this one. The window closes itself on each RefreshStone event.
 */
using System;
using System.Collections.Generic;
using UI.CommonUI;
using FairyGUI;
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

namespace UI.hunshixiangqian
{
	public class UI_hunshixuanze_win : WindowEx 
	{

		public FairyGUI.GImage m_n3;

		public FairyGUI.GImage m_n4;

		public FairyGUI.GImage m_n9;

		public FairyGUI.GImage m_n8;

		public FairyGUI.GImage m_n6;

		public FairyGUI.GList m_n5;

		public FairyGUI.GTextField m_n7;

		public FairyGUI.GComponent m_n10;

		/// <summary>
		/// This is the 1-based socket position written by the inlay window before this one opens,
		/// and it is sent unchanged as PunchPos.
		/// </summary>
		public static int pos = 0;

		public const string URL = "ui://oh15cij1d5hm1";


		public UI_hunshixuanze_win()
		{
		}
	
		public static UI_hunshixuanze_win CreateInstance()
		{
			return (UI_hunshixuanze_win)UIPackage.CreateObject("hunshixiangqian", "hunshixuanze_win");
		}
	
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n3 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n4 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n9 = (FairyGUI.GImage)this.GetChildAt(2);
			m_n8 = (FairyGUI.GImage)this.GetChildAt(3);
			m_n6 = (FairyGUI.GImage)this.GetChildAt(4);
			m_n5 = (FairyGUI.GList)this.GetChildAt(5);
			m_n7 = (FairyGUI.GTextField)this.GetChildAt(6);
			m_n10 = (FairyGUI.GComponent)this.GetChildAt(7);
		}
		protected override void OnInit()
		{
			base.OnInit();
			this.m_n10.onClick.Add(Close);
			this.m_n5.onClickItem.Add(__clickItem);
			m_n7.text = common.getLanguageString("@Hunshixiangqian_text4");
			// Closing on RefreshStone removes the picker once stone data changes; the same event
			// redraws the inlay window.
			EventDispatcher.AddEventListener(Events.UIEvents.RefreshStone, Close);
		}

		public override void Dispose()
		{
			base.Dispose();
			this.m_n10.onClick.Remove(Close);
			this.m_n5.onClickItem.Remove(__clickItem);
			EventDispatcher.RemoveEventListener(Events.UIEvents.RefreshStone, Close);
		}

		void Close()
		{
			UIManager.Instance.CloseWindow("UI_hunshixuanze_win");
		}

		
		protected override void OnShown ()
		{
			Refresh();
		}

		void Refresh()
		{
			List<int> itemList = new List<int>();
			// Old entries go back to the pool first, so repeated shows do not stack items.
			m_n5.RemoveChildrenToPool();
			foreach (KeyValuePair<int, ProtoFiles.ItemInfo> item in ServerDataManager.instance.mUserItemInfoMap)
			{
				if(ItemManager.getTypeById(item.Value.ItemId) == ItemType.GEM)
				{
					itemList.Add(item.Value.ItemId);
				}
			}
			itemList.Sort(UserItemManager.sortGem);
			foreach (int item in itemList)
			{
				// Ids with no item info are skipped, so the list can hold fewer entries than the
				// ids collected.
				var info = ServerDataManager.instance.getItemInfoByItemId(item);
				if(info!=null)
				{
					var fuwengpanel = (UI_TuBiaoKuang2)this.m_n5.AddItemFromPool();
					fuwengpanel.Init(info, false);
				}
			}
		}

		void __clickItem(EventContext context)
		{
			 // The clicked list entry arrives in context.data, and its item info supplies the
			 // stone id.
			 var panel = (UI_TuBiaoKuang2)context.data;
			 if(panel!=null)
			 {
				if(panel.mIteminfo!=null)
				{
					HPEquipStoneDress proto = new HPEquipStoneDress();
					proto.EquipId = PageInfo.currentEquipId;
					proto.PunchPos = pos;
					proto.StoneId = panel.mIteminfo.ItemId;
					ServerProxy.Instance.SendPakcet(proto);
				}
			 }
		}
	}
}
