/*
 * Shows a combat-power leaderboard window with three tabs, each sending a ranking request with its
 * own type code. The reply comes back through the OnRankListRecv event rather than as a return
 * value. OnInit wires the tabs, the close and help buttons, and the event listener, and fills the
 * static labels. OnShown requests type 1. OnRankListRecv sorts entries by FightValue, highest
 * first, and rebuilds the pooled list. It then fills the player's own rank, name, profession,
 * alliance, avatar and fight value. OnHide empties the list, and Dispose removes everything OnInit
 * registered.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.Task;
using ProtoBuf;
using Welrovo.GameData;
using UI.CommonUI;
using UnityEngine.Events;
using ProtoFiles;
using GameLogic;

namespace UI.paihangbang
{
	public class UI_PaiXingBang : WindowEx {
		public     const string URL = "ui://zotzjzwkonk48";
		
		public     FairyGUI.GImage m_n20;
		public     FairyGUI.GImage m_n4;
		public     FairyGUI.GImage m_n5;
		public     FairyGUI.GList m_n11;
		public     FairyGUI.GComponent m_n32;
		public     FairyGUI.GTextField m_n12;
		public     FairyGUI.GImage m_n19;
		public     FairyGUI.GImage m_n17;
		public     FairyGUI.GImage m_n18;
		public     FairyGUI.GTextField m_n21;
		public     FairyGUI.GComponent m_n27;
		public     FairyGUI.GComponent m_n36;
		public     FairyGUI.GTextField m_n37;
		public     FairyGUI.GTextField m_n38;
		public     FairyGUI.GTextField m_n39;
		public     FairyGUI.GTextField m_n40;
		public     FairyGUI.GTextField m_n41;
		public     FairyGUI.GTextField m_n42;
		public     FairyGUI.GTextField m_n43;
		public     FairyGUI.GComponent m_n50;
		public     FairyGUI.GComponent m_n52;
		public     FairyGUI.GComponent m_n53;
		public     FairyGUI.GTextField m_n44;
		public     FairyGUI.GTextField m_n45;
		public     FairyGUI.GTextField m_n46;
		public     FairyGUI.GTextField m_n54;
		public     FairyGUI.GComponent m_n55;
		
		/// <summary>
		/// Builds the window from the paihangbang package item; the cast only succeeds when that
		/// item is constructed as UI_PaiXingBang.
		/// </summary>
		public static UI_PaiXingBang CreateInstance() {
			return (UI_PaiXingBang)UIPackage.CreateObject("paihangbang","排行榜");
		}
		
		/// <summary>
		/// Fields are bound by child index, so indexes 0 to 26 must follow the child order of the
		/// package component; a reordered or retyped child makes its cast throw here.
		/// </summary>
		public override void ConstructFromXML(XML xml) {
			base.ConstructFromXML(xml);
			
			m_n20 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n4 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n5 = (FairyGUI.GImage)this.GetChildAt(2);
			m_n11 = (FairyGUI.GList)this.GetChildAt(3);
			m_n32 = (FairyGUI.GComponent)this.GetChildAt(4);
			m_n12 = (FairyGUI.GTextField)this.GetChildAt(5);
			m_n19 = (FairyGUI.GImage)this.GetChildAt(6);
			m_n17 = (FairyGUI.GImage)this.GetChildAt(7);
			m_n18 = (FairyGUI.GImage)this.GetChildAt(8);
			m_n21 = (FairyGUI.GTextField)this.GetChildAt(9);
			m_n27 = (FairyGUI.GComponent)this.GetChildAt(10);
			m_n36 = (FairyGUI.GComponent)this.GetChildAt(11);
			m_n37 = (FairyGUI.GTextField)this.GetChildAt(12);
			m_n38 = (FairyGUI.GTextField)this.GetChildAt(13);
			m_n39 = (FairyGUI.GTextField)this.GetChildAt(14);
			m_n40 = (FairyGUI.GTextField)this.GetChildAt(15);
			m_n41 = (FairyGUI.GTextField)this.GetChildAt(16);
			m_n42 = (FairyGUI.GTextField)this.GetChildAt(17);
			m_n43 = (FairyGUI.GTextField)this.GetChildAt(18);
			m_n50 = (FairyGUI.GComponent)this.GetChildAt(19);
			m_n52 = (FairyGUI.GComponent)this.GetChildAt(20);
			m_n53 = (FairyGUI.GComponent)this.GetChildAt(21);
			m_n44 = (FairyGUI.GTextField)this.GetChildAt(22);
			m_n45 = (FairyGUI.GTextField)this.GetChildAt(23);
			m_n46 = (FairyGUI.GTextField)this.GetChildAt(24);
			m_n54 = (FairyGUI.GTextField)this.GetChildAt(25);
			m_n55 = (FairyGUI.GComponent)this.GetChildAt(26);
		}
		
		protected override void OnInit() {
			this.sortingOrder = 5;
			Center ();
			//tabs
			m_n50.onClick.Add (OnXiaoJiangClick);
			m_n52.onClick.Add (OnMouShiClick);
			m_n53.onClick.Add (OnXiaKeClick);
			m_n36.onClick.Add (OnCloseClick);
			m_n55.onClick.Add (OnHelpClick);
			// Empties the list before any reply arrives, so rows are only ever created by
			// OnRankListRecv.
			m_n11.RemoveChildren();
			m_n11.scrollPane.bouncebackEffect = false;
			// Registered once here and removed only in Dispose, so a rank reply that arrives while
			// the window is hidden still rebuilds the list.
			Welrovo.Util.EventDispatcher.AddEventListener<HPProfRankingListRet>(Events.UIEvents.OnRankListRecv,OnRankListRecv);	
			//语言包
			m_n21.text = common.getLanguageString("@FightingRankingTitle");
			m_n12.text = common.getLanguageString("@paihangbang_quanbu");
			//tabs
			m_n44.text = common.getLanguageString("@xiaojiang");
			m_n45.text = common.getLanguageString("@cike");
			m_n46.text = common.getLanguageString("@moushi");
			
			m_n39.text= common.getLanguageString("@GuildLabel"); //所属军团
			m_n54.text= common.getLanguageString("@notJoinJuntuan");//未加入军团
			m_n41.text= common.getLanguageString("@FightingCapacity");//战斗力
		}
		
		protected override void OnShown() {
			base.OnShown();
			// Every time the window is shown it starts on the tab that sends type 1 and issues a
			// fresh request.
			OnXiaoJiangClick();
		}
		
		protected override void OnHide() {
			base.OnHide();
			// Clearing on hide means a reopened window shows an empty list until the new reply is
			// handled.
			m_n11.RemoveChildren();
		}
		
		//Tabs
		public void OnXiaoJiangClick()
		{
			// Tab to type mapping as wired in OnInit: m_n50 sends 1, m_n53 sends 2 and m_n52 sends
			// 3, so the type numbers do not follow the order the handlers are declared in.
			SendGetRankList(1);		
		}
		
		public void OnMouShiClick()
		{
			SendGetRankList(3);			
		}
		
		public void OnXiaKeClick()
		{
			SendGetRankList(2);		
		}
		
		/// <summary>
		/// 关闭事件
		/// </summary>
		public void OnCloseClick()
		{
			UIManager.Instance.CloseWindow("UI_PaiXingBang");
		}

		public override void Dispose()
		{
			// Undoes each registration made in OnInit before the base dispose, so no event or
			// click can reach this window after it is destroyed.
			Welrovo.Util.EventDispatcher.RemoveEventListener<HPProfRankingListRet>(Events.UIEvents.OnRankListRecv,OnRankListRecv);
			
			m_n50.onClick.Remove (OnXiaoJiangClick);
			m_n52.onClick.Remove (OnMouShiClick);
			m_n53.onClick.Remove (OnXiaKeClick);
			m_n36.onClick.Remove (OnCloseClick);
			m_n55.onClick.Remove (OnHelpClick);
			base.Dispose();
		}
		
		public void OnHelpClick()
		{
			List<string> str = HelpFightNumData.GetContent();
			PageManager.ShowHelpWindow(str, false);
		}
		
		/// <summary>
		/// Only sends the request; the result arrives later through OnRankListRecv, and tabs
		/// clicked quickly in a row each trigger their own reply and rebuild.
		/// </summary>
		public void SendGetRankList(int type)
		{
			HPProfRankingList request = new HPProfRankingList();
			request.ProfType = type;
			ServerProxy.Instance.SendPakcet(request);
			LoggerHelper.Debug("send GetRankList Success!RankType:" + type);
		}
		
		public void OnRankListRecv (HPProfRankingListRet msg)
		{
			LoggerHelper.Debug("msg:"+msg);
			LoggerHelper.Debug("RankList count:" + msg.RankInfo.Count);
			int totalCount = msg.RankInfo.Count;
			// Entries are copied into a local list so sorting does not reorder the message's own
			// RankInfo collection.
			List<RankItemInfo> _RankItemInfos = new List<RankItemInfo>();
			for(int i=0;i<msg.RankInfo.Count;i++)
			{
				_RankItemInfos.Add(msg.RankInfo[i]);	
			}
			
			// SortFun orders by FightValue descending; List.Sort is not stable, so entries with
			// equal FightValue may appear in any order between replies.
			_RankItemInfos.Sort(SortFun);
			
			//排行榜内容
			m_n11.RemoveChildrenToPool();
			// Rows come from the list's pool after RemoveChildrenToPool, and the rank shown is the
			// sorted position plus one, so the highest FightValue gets rank 1.
			for(int i=0;i<_RankItemInfos.Count;i++)
			{			
				UI_PaiMingKuang paiMingItem = (UI_PaiMingKuang)m_n11.AddItemFromPool();
				RankItemInfo info = _RankItemInfos[i];
				paiMingItem.Init(info,i+1);
			}
			
			int selfRank = msg.SelfRank;
			// A SelfRank of 0 is shown as "--" in the @paiming text; any other value, for example
			// 7, is passed into the same language string as the number.
			if(selfRank != 0)
			{
				m_n40.text = common.getLanguageString("@paiming", selfRank);
			}
			else
			{
				m_n40.text = common.getLanguageString("@paiming", "--");
			}
			m_n37.text = ServerDataManager.instance.mUserRoleInfo.Name;
			
			
			HPAllianceEnterS info1 = GuildDataManager.Instance.MyAllianceInfo;
			
			//玩家军团信息
			if(!BattleDataHelper.Instance.AllianceOpen)  //军团未开启
			{
				m_n54.visible = true;  //你未加入军团
				m_n43.visible = false;
			}
			else
			{
				// When alliances are open but no alliance info is loaded, m_n43 is still made
				// visible and keeps whatever text it had before.
				if(GuildDataManager.Instance.AllianceInfo!=null && GuildDataManager.Instance.AllianceInfo.commonInfo != null)
				{
					m_n43.text = GuildDataManager.Instance.AllianceInfo.commonInfo.Name;
				}
				m_n43.visible = true; //军团信息
				m_n54.visible = false;//你未加入军团
			}
			
		  m_n38.text = UserInfoManager.getProfessionName();
		  RoleInfo roleInfo = ServerDataManager.instance.getUserRoleInfo();
		  (m_n27 as UI_YuanJiaoSeTouXiang).m_n0.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(ServerDataManager.instance.getUserRoleInfo().ItemId);
		  m_n42.text = ServerDataManager.instance.mUserRoleInfo.Fight.ToString();
			//玩家自己信息
		}

		//排序方法
		private static int SortFun(RankItemInfo info1,RankItemInfo info2)
		{
			// Returns -1 when info1 has the larger FightValue, so with 500 against 300 the 500
			// entry sorts first; equal values return 0.
			int num = 0;
			if(info1.FightValue > info2.FightValue)
			{
				num = -1;
			}
			else if(info1.FightValue < info2.FightValue)
			{
				num = 1;
			}
			
			return num;
		}
		
	}
}
