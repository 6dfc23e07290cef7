/*
 * Shows the gem sockets of the equipment whose id is in PageInfo.currentEquipId, and turns each
 * socket click into a request or a sub-window. Refresh reads that equipment from ServerDataManager
 * and draws each socket by its GemItemId: -1 is locked, 0 is empty and above 0 is filled. It also
 * records the lowest locked index in minUnlockSlot, which DoPunch checks later. ClickStonePos maps
 * the clicked panel back to its socket index through tubiaokuangDic, then punches, opens the gem
 * picker or removes the gem. Requests go out as packets with 1-based positions, and Refresh runs
 * on show and on each RefreshStone event.
 */
using System;
using System.Collections.Generic;
using UI.CommonUI;
using FairyGUI;
using Welrovo.Util;
using Welrovo.Game;
using ProtoFiles;

namespace UI.hunshixiangqian
{
	public class UI_hunshixiangqian_win : WindowEx 
	{

		public FairyGUI.GImage m_n0;

		public FairyGUI.GImage m_n1;

		public FairyGUI.GImage m_n2;

		public FairyGUI.GComponent m_n3;

		public FairyGUI.GTextField m_n4;

		public FairyGUI.GImage m_n5;

		public FairyGUI.GTextField m_n7;

		public FairyGUI.GTextField m_n8;

		public FairyGUI.GTextField m_n9;

		public FairyGUI.GImage m_n10;

		public FairyGUI.GComponent m_n33;

		public FairyGUI.GComponent m_n34;

		public FairyGUI.GComponent m_n36;

		public FairyGUI.GComponent m_n35;

		public FairyGUI.GImage m_n20;

		public FairyGUI.GTextField m_n11;

		public FairyGUI.GTextField m_n16;

		public FairyGUI.GTextField m_n17;

		public FairyGUI.GTextField m_n18;

		public FairyGUI.GTextField m_n19;

		public FairyGUI.GComponent m_n23;

		public FairyGUI.GTextField m_n24;

		public FairyGUI.GComponent m_n25;

		public const string URL = "ui://oh15cij1d5hm0";


		public UI_hunshixiangqian_win()
		{
		}
	
		public static UI_hunshixiangqian_win CreateInstance()
		{
			return (UI_hunshixiangqian_win)UIPackage.CreateObject("hunshixiangqian", "hunshixiangqian_win");
		}
	
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n1 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n2 = (FairyGUI.GImage)this.GetChildAt(2);
			m_n3 = (FairyGUI.GComponent)this.GetChildAt(3);
			m_n4 = (FairyGUI.GTextField)this.GetChildAt(4);
			m_n5 = (FairyGUI.GImage)this.GetChildAt(5);
			m_n7 = (FairyGUI.GTextField)this.GetChildAt(6);
			m_n8 = (FairyGUI.GTextField)this.GetChildAt(7);
			m_n9 = (FairyGUI.GTextField)this.GetChildAt(8);
			m_n10 = (FairyGUI.GImage)this.GetChildAt(9);
			m_n33 = (FairyGUI.GComponent)this.GetChildAt(10);
			m_n34 = (FairyGUI.GComponent)this.GetChildAt(11);
			m_n36 = (FairyGUI.GComponent)this.GetChildAt(12);
			m_n35 = (FairyGUI.GComponent)this.GetChildAt(13);
			m_n20 = (FairyGUI.GImage)this.GetChildAt(14);
			m_n11 = (FairyGUI.GTextField)this.GetChildAt(15);
			m_n16 = (FairyGUI.GTextField)this.GetChildAt(16);
			m_n17 = (FairyGUI.GTextField)this.GetChildAt(17);
			m_n18 = (FairyGUI.GTextField)this.GetChildAt(18);
			m_n19 = (FairyGUI.GTextField)this.GetChildAt(19);
			m_n23 = (FairyGUI.GComponent)this.GetChildAt(20);
			m_n24 = (FairyGUI.GTextField)this.GetChildAt(21);
			m_n25 = (FairyGUI.GComponent)this.GetChildAt(22);
		}



		protected override void OnInit()
		{
			base.OnInit();
			this.m_n3.onClick.Add(Close);
			this.m_n23.onClick.Add(EquipOffAllStone);
			// These arrays pair socket panels with their hint texts by index. m_n35 comes before
			// m_n36, so socket order follows this array and not the field numbers.
			slot = new GComponent[]{ m_n33, m_n34, m_n35, m_n36 };
			slotText = new GTextField[]{ m_n16, m_n17, m_n18, m_n19 };
			for(int i = 0 ; i < slot.Length; ++ i)
			{
				if(slot[i]!=null)
				{
					// Every socket shares the one ClickStonePos handler, so this reverse lookup
					// from panel to socket index is how a click finds its socket.
					tubiaokuangDic[slot[i]] = i;
					slot[i].onClick.Add(ClickStonePos);
				}
			}
			m_n4.text = common.getLanguageString("@Hunshixiangqian_text1");
			m_n11.text = common.getLanguageString("@Hunshixiangqian_text2");
			m_n24.text = common.getLanguageString("@Hunshixiangqian_text3");
			// The listener is added once here and removed in Dispose, so each RefreshStone event
			// redraws the window while it exists.
			EventDispatcher.AddEventListener(Events.UIEvents.RefreshStone, Refresh);
		}

		public override void Dispose()
		{
			base.Dispose();
			this.m_n3.onClick.Remove(Close);
			this.m_n23.onClick.Remove(EquipOffAllStone);
			EventDispatcher.RemoveEventListener(Events.UIEvents.RefreshStone, Refresh);
		}

		void Close()
		{
			UIManager.Instance.CloseWindow("UI_hunshixiangqian_win");
		}

		
		protected override void OnShown ()
		{
			Refresh();
		}
		#region
		public ProtoFiles.EquipInfo mQuipInfo;
		string LOCK_GRID = "ui://dpsnyprygux46";
		string EMPTY_GRID = "ui://dpsnyprypq1hc";
		private GComponent[] slot;
		private GTextField[] slotText;
		/// <summary>
		/// This map is filled in OnInit. Keys are the socket panels and values are their 0-based
		/// index into slot and GemInfos.
		/// </summary>
		private Dictionary<GComponent, int> tubiaokuangDic = new Dictionary<GComponent, int>();
		/// <summary>
		/// This holds the lowest locked socket index from the last Refresh, or 4 when none is
		/// locked. DoPunch rejects any locked socket above it.
		/// </summary>
		private int minUnlockSlot;
		#endregion

		void Refresh()
		{
			mQuipInfo = ServerDataManager.instance.getEquipInfoById(PageInfo.currentEquipId);
			// With no equipment for the current id there is nothing to draw, so the window closes
			// itself instead.
			if(mQuipInfo==null)
			{
				Close();
				return;
			}
			
			PageManager.ShowEquip(m_n25,PageInfo.currentEquipId,0);
			int level = EquipManager.getLevelById(mQuipInfo.EquipId);
			string name = EquipManager.getNameById(mQuipInfo.EquipId);
			m_n8.text = common.getLanguageString("@LevelName",level,name);
			m_n7.text = common.fillHtmlStr("EquipGrade",mQuipInfo.Score);
			m_n7.autoSize = AutoSizeType.Height;
			m_n9.visible = false;
			int slotIndex = 0;
			// It is reset before the loop so it reflects only this refresh. For example,
			// GemItemIds 5, 0, -1, -1 leave it at 2.
			minUnlockSlot = 4;
			foreach(var geminfo in mQuipInfo.GemInfos)
			{
				// GemInfos entries map to slot panels by position, and each panel is cast to
				// UI_TuBiaoKuang1.
				UI_TuBiaoKuang1 panel = (UI_TuBiaoKuang1)slot[slotIndex];
				// Each panel is first cleared to an empty frame with no icon and no text, so a
				// socket that changed state keeps nothing from its previous draw.
				panel.m_n0.url = EMPTY_GRID;
				panel.m_n7.url = null;
				panel.m_n5.text = string.Empty;
				if(geminfo.GemItemId == -1)
				{
					slotText[slotIndex].visible = true;
					slotText[slotIndex].text = common.getLanguageString("@ClickToPunch");
					panel.m_n0.url = LOCK_GRID; 
					slotText[slotIndex].visible = true;
					slotText[slotIndex].color = UnityEngine.Color.yellow;
					minUnlockSlot = UnityEngine.Mathf.Min(minUnlockSlot,slotIndex);
					panel.SetName(string.Empty);
				}
				else if(geminfo.GemItemId == 0)
				{
					panel.m_n0.url = EMPTY_GRID;
					slotText[slotIndex].visible = true;
					slotText[slotIndex].color = UnityEngine.Color.green;
					slotText[slotIndex].text = common.getLanguageString("@ClickToEmbed");
				}
				else if(geminfo.GemItemId > 0)
				{
					// A filled socket shows the gem item and its configured name, and the hint
					// text is hidden.
					PageManager.ShowGoods(panel,geminfo.GemItemId,0,false,true);
					panel.SetName(ItemManager.getItemCfgById(geminfo.GemItemId).name);
					slotText[slotIndex].visible = false;
					slotText[slotIndex].text = string.Empty;
				}
				LoggerHelper.Debug("Slot"+slotIndex);
				slotIndex++;
			}
		}

		/// <summary>
		/// Only a GemItemId of -1 counts as having no socket; 0 and positive ids both return true.
		/// </summary>
		bool HasSlot(ProtoFiles.GemInfo geminfo)
		{
			if(geminfo.GemItemId == -1)return false;
			return true;
		}

		void ClickStonePos(EventContext context)
		{
			var panel = (GComponent)context.sender;
			int index = -1;
			if(tubiaokuangDic.TryGetValue(panel,out index))
			{

			}
			else
			{
				LoggerHelper.Error(index + "clicked  宝石镶嵌点窗口有误",true );
				return;
			}
			// The equipment is fetched again rather than reusing the copy from Refresh, so the
			// branch below acts on current server data.
			mQuipInfo = ServerDataManager.instance.getEquipInfoById(PageInfo.currentEquipId);
			if(mQuipInfo!=null && index >= 0)
			{
				// GemItemId picks the action: -1 punches, 0 opens the gem picker and above 0 takes
				// the gem off. Any other value is logged as an error.
				var gemInfo = mQuipInfo.GemInfos[index];
				if(gemInfo!=null)
				{
					if(gemInfo.GemItemId == -1)
					{
						DoPunch(index);
					}
					else if(gemInfo.GemItemId == 0)
					{
						OpenSelectGemsPage(index);
					}
					else if(gemInfo.GemItemId > 0)
					{
						EquipOffStone(index);
					}
					else
					{
						LoggerHelper.Error("宝石镶嵌  参数有误 ！！！",true);
					}
				}
			}
		}

		void DoPunch(int pos)
		{
			// Only the lowest locked socket can be punched. With minUnlockSlot at 2, clicking
			// index 3 shows a notice naming socket 3 (minUnlockSlot + 1) and sends nothing.
			if(pos > minUnlockSlot)
			{
				var title = common.getLanguageString("@PunchSlot_Title");
				var content = common.getLanguageString("@PlzPunchPreSlot",minUnlockSlot + 1);
				UIManager.Instance.ShowConfirmWin(title,content);
				return;
			}

			var title2 = common.getLanguageString("@PunchSlot_Title");
			// The consume string is split on underscores into type, id and amount. A value such as
			// 2_1001_50 gives type 2, id 1001 and amount 50, and the resource name and amount go
			// into the confirm text.
			var res = EquipManager.getPunchConsume(mQuipInfo.EquipId,pos);
			var strs = res.Split('_');
			int resType = int.Parse(strs[0]);
			int resId = int.Parse(strs[1]);
			int resValue = int.Parse(strs[2]);
			var info = ResManager.getResInfoByTypeAndId(resType,resId,resValue);
	 		var content2 =  common.getLanguageString("@PunchSlot_Msg",info.name,resValue);

			// The punch packet is sent only from the confirm callback, with PunchPos made 1-based,
			// so index 2 is sent as 3.
			UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel,title2,content2, ()=>{
				HPEquipPunch proto = new HPEquipPunch();
				proto.EquipId = PageInfo.currentEquipId;
				proto.PunchPos = pos + 1;
				ServerProxy.Instance.SendPakcet(proto);
			});
		}

		void OpenSelectGemsPage(int pos)
		{
			// The picker reads this static position when a gem is chosen, so it must be set before
			// the window pops. It is stored 1-based.
			UI_hunshixuanze_win.pos = pos + 1;
			UIManager.Instance.PopWindow("UI_hunshixuanze_win");
		}

		void EquipOffStone(int pos)
		{
			HPEquipStoneUndress proto = new HPEquipStoneUndress();
			proto.EquipId = PageInfo.currentEquipId;
			// Positions go to the server 1-based, so index 0 is sent as 1.
			proto.Pos = pos + 1;
			ServerProxy.Instance.SendPakcet(proto);
		}

		void EquipOffAllStone()
		{
			// Passing -1 makes the packet carry Pos 0 for the current equipment.
			EquipOffStone(-1);
		}
	}
}
