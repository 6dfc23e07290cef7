/*
 * Builds a battle-victory window that lists the rewards of a won fight when either of two win
 * events fires. One event carries a packet with the map id and award, and the other reads both
 * from the shared battle data sequence. Each handler stores the map id in MapId and then calls
 * RefreshUi, which refills the pooled reward list and then calls InitUi to show the stage name for
 * that map. Listeners are added in OnInit and removed in Dispose, and two clickable components
 * close the window by name.
 */
using FairyGUI;

namespace UI.tiaozhanmingjiang
{
	public class UI_zhandoushengli_win : WindowEx
	{
		public const string URL = "ui://4fj4tevdp2h91c";

		public GImage m_n13;
		public GImage m_n3;
		public GImage m_n1;
		public GImage m_n0;
		public GComponent m_n2;
		public GImage m_n33;
		public GTextField m_n4;
		public GComponent m_n6;
		public GTextField m_n7;
		public GLoader m_n19;
		public GImage m_n5;
		public GImage m_n16;
		public GLoader m_n22;
		public GImage m_n18;
		public GImage m_n23;
		public GList m_n10;
		public GImage m_n24;
		public GImage m_n25;
		public GImage m_n26;
		public GImage m_n27;
		public GTextField m_n28;
		public GTextField m_n29;
		public GTextField m_n31;
		public GTextField m_n32;

		public int MapId;

		public static UI_zhandoushengli_win CreateInstance()
		{
			// The explicit cast throws if the object created from the package is not of this type.
			return (UI_zhandoushengli_win)UIPackage.CreateObject("tiaozhanmingjiang", "zhandoushengli_win");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			// Children are bound by display index 0 to 23, so this order must match the
			// component's child order in the package, or these casts fail.
			m_n13 = (GImage)GetChildAt(0);
			m_n3 = (GImage)GetChildAt(1);
			m_n1 = (GImage)GetChildAt(2);
			m_n0 = (GImage)GetChildAt(3);
			m_n2 = (GComponent)GetChildAt(4);
			m_n33 = (GImage)GetChildAt(5);
			m_n4 = (GTextField)GetChildAt(6);
			m_n6 = (GComponent)GetChildAt(7);
			m_n7 = (GTextField)GetChildAt(8);
			m_n19 = (GLoader)GetChildAt(9);
			m_n5 = (GImage)GetChildAt(10);
			m_n16 = (GImage)GetChildAt(11);
			m_n22 = (GLoader)GetChildAt(12);
			m_n18 = (GImage)GetChildAt(13);
			m_n23 = (GImage)GetChildAt(14);
			m_n10 = (GList)GetChildAt(15);
			m_n24 = (GImage)GetChildAt(16);
			m_n25 = (GImage)GetChildAt(17);
			m_n26 = (GImage)GetChildAt(18);
			m_n27 = (GImage)GetChildAt(19);
			m_n28 = (GTextField)GetChildAt(20);
			m_n29 = (GTextField)GetChildAt(21);
			m_n31 = (GTextField)GetChildAt(22);
			m_n32 = (GTextField)GetChildAt(23);
		}

		protected override void OnInit()
		{
			Center();
			m_n4.text = common.getLanguageString("@BattleWin");
			m_n29.text = common.getLanguageString("@EliteSpoils");
			m_n7.text = common.getLanguageString("@Confirmation");
			m_n2.onClick.Add(OnClose);
			m_n6.onClick.Add(OnClose);
			// Both win listeners are removed in Dispose with the same handler references, so a
			// disposed window stops receiving win notices.
			Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.BattleEvents.EliteBattleWinNotice, OnEliteBattleWinNotice);
			Welrovo.Util.EventDispatcher.AddEventListener<ProtoFiles.HPBossWipeRet>(Welrovo.Util.Events.BattleEvents.EliteBattleWinNotice1, OnEliteBattleWinNotice1);
		}

		public override void Dispose()
		{
			base.Dispose();
			m_n2.onClick.Remove(OnClose);
			m_n6.onClick.Remove(OnClose);
			Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.BattleEvents.EliteBattleWinNotice, OnEliteBattleWinNotice);
			Welrovo.Util.EventDispatcher.RemoveEventListener<ProtoFiles.HPBossWipeRet>(Welrovo.Util.Events.BattleEvents.EliteBattleWinNotice1, OnEliteBattleWinNotice1);
		}

		void OnEliteBattleWinNotice1(ProtoFiles.HPBossWipeRet obj)
		{
			// In this variant the map id and award both come from the event payload.
			MapId = obj.mapId;
			RefreshUi(obj.award);
		}

		private void OnEliteBattleWinNotice()
		{
			// In this variant the event has no payload, so the battle data sequence must already
			// hold this fight's map id and award when the event fires.
			MapId = GameLogic.BattleDataHelper.Instance.BattleDataSequence.mapId;
			RefreshUi(GameLogic.BattleDataHelper.Instance.BattleDataSequence.award);
		}

		private void RefreshUi(ProtoFiles.BattleAward awardList)
		{
			// Returning the old items to the pool first keeps a second notice from stacking its
			// rewards onto the first.
			m_n10.RemoveChildrenToPool();

			// MapId must be set before this call, because the boss icon here and the stage name in
			// InitUi are both looked up from it.
			m_n22.url = Welrovo.GameData.EliteBossImage.GetEliteBossBigIconUrlbyName(Welrovo.GameData.EliteMapCfgData.GetEliteMapBossName(MapId));
			// FreeTypeData entries 119 and 120 serve as format strings, and each gets one
			// argument: experience here, coin on the next line.
			m_n31.text = string.Format(Welrovo.GameData.GameData<Welrovo.GameData.FreeTypeData>.dataMap[119].content, awardList.exp);
			m_n32.text = string.Format(Welrovo.GameData.GameData<Welrovo.GameData.FreeTypeData>.dataMap[120].content, awardList.coin);
			// Rewards are appended in a fixed order of equipment, then items, then treasure
			// contents. Equipment reads its amount from count, while items and treasure contents
			// read itemCount.
			var equipDrop = awardList.drop.detailEquip;
			foreach (var item in equipDrop)
			{
				CommonUI.UI_TuBiaoKuang2 _item = m_n10.AddItemFromPool() as CommonUI.UI_TuBiaoKuang2;
				PageManager.ShowGoods(_item, item.itemId, item.count);
			}
			var itemDrop = awardList.drop.item;
			foreach (var item in itemDrop)
			{
				CommonUI.UI_TuBiaoKuang2 _item = m_n10.AddItemFromPool() as CommonUI.UI_TuBiaoKuang2;
				PageManager.ShowGoods(_item, item.itemId, item.itemCount);
			}
			var treasureDrop = awardList.drop.treasure;
			foreach (var item in treasureDrop)
			{
				// Treasures in the Empty state add no slots, and every other treasure adds one
				// slot per contained item. For example, two treasures holding 3 and 1 items add 4
				// slots.
				if (item.state != (int)ProtoFiles.TreasureOpenEnum.Empty)
				{
					for (int i = 0; i < item.item.Count; ++i)
					{
						CommonUI.UI_TuBiaoKuang2 _item = m_n10.AddItemFromPool() as CommonUI.UI_TuBiaoKuang2;
						PageManager.ShowGoods(_item, item.item[i].itemId, item.item[i].itemCount);
					}
				}
			}
			// The stage name is set after the list is filled, using the same MapId.
			InitUi();
		}

		private void InitUi()
		{
			Welrovo.GameData.EliteMapCfgData _eliteMapCfgData = EliteMapManager.instance.GetEliteMapInofByMapId(MapId);
			m_n28.text = _eliteMapCfgData.stageName;
		}

		private void OnClose()
		{
			// The window is closed by its registered name string, which must match the name used
			// to open it.
			UIManager.Instance.CloseWindow("UI_zhandoushengli_win");
		}
	}
}
