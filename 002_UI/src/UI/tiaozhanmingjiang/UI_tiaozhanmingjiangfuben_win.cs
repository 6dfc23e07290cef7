/*
 * Shows one elite stage. InitUi runs from the EliteWindowInit event raised when a stage card is
 * clicked: it stores the stage config, picks the passed or unpassed controller state, and fills
 * the reward and enemy lists. The sweep and challenge buttons spend fight times. With none left
 * they open the buy dialog, and buyTimeHelperToBattle records which action to resume when the
 * server confirms the purchase. EliteTimes mirrors the remaining count into its label. Listeners
 * added in OnInit are removed in Dispose.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Game;
using ProtoFiles;
using GameLogic;
using UI.tuanzhan;


namespace UI.tiaozhanmingjiang
{
	public class  UI_tiaozhanmingjiangfuben_win : WindowEx
	{
		
		public const string URL = "ui://4fj4tevdgqit14";

		public Controller m_c1;
		public GImage  m_n10;
		public GImage  m_n8;
		public GImage  m_n7;
		public GComponent  m_n6;
		public GTextField  m_n9;
		public GComponent  m_n12;
		public GComponent  m_n13;
		public GTextField  m_n14;
		public GTextField  m_n21;
		public GTextField  m_n22;
		public GComponent  m_n25;
		public GTextField  m_n26;
		public GComponent  m_n28;
		public UI_difangzhenying  m_n29;
		public UI_gainiandiaoluo  m_n30;
		/// <summary>
		/// Stage set by InitUi; FastBattle and BattleEliteMonster read its mapId, so InitUi must
		/// run before either button is used.
		/// </summary>
		private EliteMapCfgData info;
		public int eliteTimes;
		/// <summary>
		/// Set true when a sweep request is sent and never cleared in this class.
		/// </summary>
		public static bool IsEliteMapBossWipe = false;

		public static UI_tiaozhanmingjiangfuben_win CreateInstance()
		{
			return (UI_tiaozhanmingjiangfuben_win)UIPackage.CreateObject("tiaozhanmingjiang", "tiaozhanmingjiangfuben_win");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = this.GetControllerAt(0);
			m_n10 = (GImage)this.GetChildAt(0);
			m_n8 = (GImage)this.GetChildAt(1);
			m_n7 = (GImage)this.GetChildAt(2);
			m_n6 = (GComponent)this.GetChildAt(3);
			m_n9 = (GTextField)this.GetChildAt(4);
			m_n12 = (GComponent)this.GetChildAt(5);
			m_n13 = (GComponent)this.GetChildAt(6);
			m_n14 = (GTextField)this.GetChildAt(7);
			m_n21 = (GTextField)this.GetChildAt(8);
			m_n22 = (GTextField)this.GetChildAt(9);
			m_n25 = (GComponent)this.GetChildAt(10);
			m_n26 = (GTextField)this.GetChildAt(11);
			m_n28 = (GComponent)this.GetChildAt(12);
			m_n29 = (UI_difangzhenying)this.GetChildAt(13);
			m_n30 = (UI_gainiandiaoluo)this.GetChildAt(14);
		}
		/// <summary>
		/// Pending action to resume after a purchase: 0 none, 1 sweep, 2 challenge.
		/// </summary>
		private int buyTimeHelperToBattle { get; set; }
		public int EliteTimes
		{
			get
			{ return eliteTimes; }
			set
			{
				eliteTimes = value;
				// Every assignment also rewrites the label, using FreeTypeData entry 121 as the
				// format string with the count as its argument.
				m_n14.text = string.Format(GameData<FreeTypeData>.dataMap[121].content, eliteTimes);
			}
		}

		private void InitLanguage()
		{
			m_n9.text = common.getLanguageString("@EliteMapTitle");
			m_n21.text = common.getLanguageString("@FastSweep");
            m_n22.text = common.getLanguageString("@ImmediatelyDekaron");
			m_n26.text = common.getLanguageString("@ImmediatelyDekaron");
			m_n30.m_n7.text = common.getLanguageString("@gailvdiaoluo");
			m_n29.m_n2.text = common.getLanguageString("@difangzhengying");
		}
		protected override void OnInit()
		{
			Center();
			InitLanguage();
			// Adds the tuanzhan package so InitUi can create its enemy-list items from the pool.
			UIPackage.AddPackage("UI/tuanzhan/tuanzhan");
			m_n12.onClick.Add(FastBattle);
			m_n13.onClick.Add(BattleEliteMonster);
			m_n25.onClick.Add(BattleEliteMonster);
			m_n6.onClick.Add(CloseUi);
			m_n28.onClick.Add(OnBuyButtonClick);
			EventDispatcher.AddEventListener<HPBuyEliteFightTimesRet>(Welrovo.Util.Events.BattleEvents.BuyEliteFightTimes,OnReceiveBuyEliteFightTimes);
			EventDispatcher.AddEventListener<HPBossWipeRet>(Welrovo.Util.Events.UIEvents.EliteBossWipe, OnEliteBossWipeRet);
			EventDispatcher.AddEventListener<EliteMapCfgData>(Welrovo.Util.Events.UIEvents.EliteWindowInit, InitUi);
		}

		private void OnReceiveBuyEliteFightTimes(HPBuyEliteFightTimesRet obj)
		{
		   // Takes the new count from the reply, then resumes the pending action. The resumed
		   // method sets the flag to 1 or 2 again, but the reset below runs after it returns.
		   EliteTimes = obj.eliteFightTimes;
		   if(buyTimeHelperToBattle == 2)
		   {
			   BattleEliteMonster();
		   }
		   else if(buyTimeHelperToBattle == 1)
		   {
			   FastBattle();
		   }
		   buyTimeHelperToBattle = 0;
		}

		public override void Dispose()
		{
			base.Dispose();
			m_n12.onClick.Remove(FastBattle);
			m_n25.onClick.Remove(BattleEliteMonster);
			m_n13.onClick.Remove(BattleEliteMonster);
			m_n6.onClick.Remove(CloseUi);
			m_n28.onClick.Remove(OnBuyButtonClick);
			EventDispatcher.RemoveEventListener<HPBuyEliteFightTimesRet>(Welrovo.Util.Events.BattleEvents.BuyEliteFightTimes, OnReceiveBuyEliteFightTimes);
			EventDispatcher.RemoveEventListener<HPBossWipeRet>(Welrovo.Util.Events.UIEvents.EliteBossWipe, OnEliteBossWipeRet);
			EventDispatcher.RemoveEventListener<EliteMapCfgData>(Welrovo.Util.Events.UIEvents.EliteWindowInit, InitUi);

		}

		private void OnEliteBossWipeRet(HPBossWipeRet obj)
		{
			
			// On a sweep result, opens the victory window, forwards the reply once it is open, and
			// lowers the local count by one.
			UIManager.Instance.OpenWindow("UI_zhandoushengli_win", WindowType.CenterScreenWindow, () =>
			{
				EventDispatcher.TriggerEvent(Welrovo.Util.Events.BattleEvents.EliteBattleWinNotice1, obj);

			});
			EliteTimes--;
		}
		protected override void OnShown()
		{
			base.OnShown();
			buyTimeHelperToBattle = 0;
			// Reloaded from server state on every show and the pending action cleared, so a
			// purchase is not resumed across openings.
			EliteTimes = ServerDataManager.instance.PlayerStateInfo.EliteFightTimes;
		}

		void FastBattle()
		{
			buyTimeHelperToBattle = 1;
			// VIP level 0 gets only a notice and sends no sweep.
			if(ServerDataManager.instance.mUserPlayerInfo.VipLevel<1)
			{
				UIManager.Instance.ShowConfirmWin(common.getLanguageString("@HintTitle"), common.getLanguageString("@MapFightWipeBossVIPLimit"));
				return;
			}
			if(EliteTimes <= 0)
			{
				OnBuyEliteFightTimes();
				return;
			}
			var req = new HPBossWipe();
			req.mapId = info.mapId;
			IsEliteMapBossWipe = true;
			ServerProxy.Instance.SendPakcet(req);
		}

		void BattleEliteMonster()
		{
			
			buyTimeHelperToBattle = 2;
			if (EliteTimes <= 0)
			{
				OnBuyEliteFightTimes();
				return;
			}
			var req = new HPBattleRequest();
			// Sends the stage's mapId as the battle argument; after the battle window is opened,
			// the same id is stored in BattleFightHelper.ElitMapId.
			req.battleType = 6;
			req.battleArgs = info.mapId;
			ServerProxy.Instance.SendPakcet(req);
			UIManager.Instance.OpenWindow("UI_zhandou_win");
			GameLogic.BattleFightHelper.ElitMapId = info.mapId;
		}

		void OnBuyEliteFightTimes()
		{
			// Price by purchases already made: 0 costs 100, 1 and 2 cost 200, 3 costs 400, and
			// four or more stay at 400. For example, after 2 purchases the price is 200.
			var dic = new Dictionary<int, int>();
			dic.Add(0, 100); dic.Add(1, 200); dic.Add(2, 200); dic.Add(3, 400);

			var elitfightbuytimes = ServerDataManager.instance.PlayerStateInfo.EliteFightBuyTimes;  //玩家已经购买的次数
			var viplevel = ServerDataManager.instance.mUserPlayerInfo.VipLevel;  //玩家的vip等级
			var gold = 400;
			if (elitfightbuytimes < 4)
			{
				gold = dic[elitfightbuytimes];
			}

			// Exits with no dialog here when gold is short; the allowance check below is not
			// reached.
			if (!ServerDataManager.instance.IsGoldEnough(gold))
			{
				return;
			}
			var ret = 0;
			// The remaining purchases are the VIP level's buyEliteMapTimes minus those made. When
			// the difference is zero a notice is shown; otherwise it is passed to the message as
			// ret.
			if ((GameData<VipPrivilegeData>.dataMap[viplevel].buyEliteMapTimes - elitfightbuytimes) == 0)
			{
				UIManager.Instance.ShowConfirmWin(ConfirmType.Confirm,
						common.getLanguageString("@ArenaPurchaseTimesTitle"),
						common.getLanguageString("@BuyBossTimesNotEnough"));
				return;
			}
			else
			{
				ret = GameData<VipPrivilegeData>.dataMap[viplevel].buyEliteMapTimes - elitfightbuytimes;
			}
			UIManager.Instance.ShowConfirmWin(
						   ConfirmType.ConfirmAndCancel,
						   common.getLanguageString("@ArenaPurchaseTimesTitle"),
						   common.getLanguageString("@EliteMapBuyTimeMsg",
							   elitfightbuytimes + 1, gold, viplevel, ret),
						   delegate
						   {						
							   // Confirming buys one time; the reply arrives through the
							   // BuyEliteFightTimes event in OnReceiveBuyEliteFightTimes.
							   var req = new HPBuyEliteFightTimes();
							   req.times = 1;
							   ServerProxy.Instance.SendPakcet(req);
						   });
		}

		private void OnBuyButtonClick()
		{
			// A manual purchase clears the pending action, so it does not start a sweep or battle.
			buyTimeHelperToBattle = 0;
			OnBuyEliteFightTimes();
		}

		void CloseUi()
		{
			UIManager.Instance.CloseWindow("UI_tiaozhanmingjiangfuben_win");
		}

		public void InitUi(EliteMapCfgData data)
		{
			var infos = EliteMapManager.instance.GetMonsterInforList(data.mapId);
			// Controller index 0 when the stage is passed, 1 when it is not.
			if (EliteMapManager.instance.isMapPass(data.levelLimit, data.mapId))
			{
				m_c1.SetSelectedIndex(0);
			}
			else
			{
				m_c1.SetSelectedIndex(1);
			}
			UI_difangzhenying ui_dfzy = m_n29;
			UI_gainiandiaoluo ui_gndl = m_n30;
			info = data;
			// Both lists go back to the pool first, so items from the previously shown stage are
			// not kept.
			ui_gndl.m_n6.RemoveChildrenToPool();
			ui_dfzy.m_n38.RemoveChildrenToPool();
			foreach (var datas in info.rewardItem)
			{
				// Each reward string is split on underscores. Its second field is parsed as an int
				// for ShowGoods; a missing or non-numeric field throws.
				var datass = datas.Split('_');
				var ex = (UI.CommonUI.UI_TuBiaoKuang2)(ui_gndl.m_n6.AddItemFromPool());
				PageManager.ShowGoods(ex, int.Parse(datass[1]),0,true,false);
			}
			for (int i = 0; i < infos.Count; i++)
			{
				UI.tuanzhan.UI_DiFangZhenYingZuiXiaoKuang tempUI =
						   (UI.tuanzhan.UI_DiFangZhenYingZuiXiaoKuang)(ui_dfzy.m_n38.AddItemFromPool());
				tempUI.SetData(infos[i]);
			}
		}
	}
}
