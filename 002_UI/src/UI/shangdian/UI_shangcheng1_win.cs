/*
 * Main shop window with three tabs, item market, coin purchase and guild shop, switched through
 * the m_c1 controller. OnInit wires the buttons and subscribes to the shop-content and
 * guild-refresh events, and Dispose removes the same handlers. RefreshContent stores the current
 * tab in _type, which Refresh and OnClickHelp read later to decide what their buttons do. Outside
 * code fills the market list m_n87 through GetShopItem and ClearItems, while the guild list m_n108
 * is rebuilt here from GuildDataManager whenever its refresh event fires. A waiting indicator
 * keyed "shangcheng" starts when the window is shown and ends once guild data has been drawn.
 */
using System.Text;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using Welrovo.GameData;
using Assets.Scripts.GameLogic.Page;
using Welrovo.Task;
using UnityEngine;
using GameLogic;

namespace UI.shangdian
{
	/// <summary>
	/// UI_shangcheng1_win
	/// </summary>
	public class UI_shangcheng1_win : WindowEx
	{
		public const string URL = "ui://lk5fjs0laomu0";

		public Controller m_c1;
		public GImage m_n104;
		public GImage m_n97;
		public GImage m_n130;
		public GComponent m_n99;
		public GComponent m_n98;
		public GTextField m_n10;
		public GTextField m_n62;
		public GTextField m_n80;
		public GComponent m_n129;
		public GTextField m_n77;
		public GComponent m_n128;
		public GTextField m_n81;
		public GList m_n87;
		public UI_shangcheng2 m_n89;
		public GTextField m_n76;
		public GImage m_n101;
		public GImage m_n102;
		public GTextField m_n103;
		public GTextField m_n106;
		public GTextField m_n107;
		public GList m_n108;
		public GTextField m_n109;
		public GComponent m_n112;
		public GTextField m_n113;
		public GComponent m_n131;
		public GImage m_n135;
		public GTextField m_n8;
		public GImage m_n132;
		public GImage m_n136;
		public GTextField m_n9;
		public GImage m_n133;

		public GComponent m_n138;

		public GComponent m_n139;

		public static UI_shangcheng1_win CreateInstance()
		{
			return (UI_shangcheng1_win)UIPackage.CreateObject("shangdian","shangcheng1_win");
		}
		
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			
			// The controller and children are bound by position, so these casts depend on the
			// package keeping exactly this order.
			m_c1 = GetControllerAt(0);
			m_n104 = (GImage)this.GetChildAt(0);
			m_n97 = (GImage)this.GetChildAt(1);
			m_n130 = (GImage)this.GetChildAt(2);
			m_n99 = (GComponent)this.GetChildAt(3);
			m_n98 = (GComponent)this.GetChildAt(4);
			m_n10 = (GTextField)this.GetChildAt(5);
			m_n62 = (GTextField)this.GetChildAt(6);
			m_n80 = (GTextField)this.GetChildAt(7);
			m_n129 = (GComponent)this.GetChildAt(8);
			m_n77 = (GTextField)this.GetChildAt(9);
			m_n128 = (GComponent)this.GetChildAt(10);
			m_n81 = (GTextField)this.GetChildAt(11);
			m_n87 = (GList)this.GetChildAt(12);
			m_n89 = (UI_shangcheng2)this.GetChildAt(13);
			m_n76 = (GTextField)this.GetChildAt(14);
			m_n101 = (GImage)this.GetChildAt(15);
			m_n102 = (GImage)this.GetChildAt(16);
			m_n103 = (GTextField)this.GetChildAt(17);
			m_n106 = (GTextField)this.GetChildAt(18);
			m_n107 = (GTextField)this.GetChildAt(19);
			m_n108 = (GList)this.GetChildAt(20);
			m_n109 = (GTextField)this.GetChildAt(21);
			m_n112 = (GComponent)this.GetChildAt(22);
			m_n113 = (GTextField)this.GetChildAt(23);
			m_n131 = (GComponent)this.GetChildAt(24);
			m_n135 = (GImage)this.GetChildAt(25);
			m_n8 = (GTextField)this.GetChildAt(26);
			m_n132 = (GImage)this.GetChildAt(27);
			m_n136 = (GImage)this.GetChildAt(28);
			m_n9 = (GTextField)this.GetChildAt(29);
			m_n133 = (GImage)this.GetChildAt(30);
			m_n138 = (GComponent)this.GetChildAt(31);
			m_n139 = (GComponent)this.GetChildAt(32);
		}
		protected override void OnInit()
		{
			base.OnInit();
			// Dispose removes each handler added here one by one, so a button added here must also
			// be removed there.
			this.m_n128.onClick.Add(BuyAll);
			this.m_n129.onClick.Add(Refresh);
			this.m_n98.onClick.Add(ItemsClicked);
			this.m_n99.onClick.Add(GoldClicked);
            this.m_n112.onClick.Add(GuildClicked);
			this.m_n131.onClick.Add(OnClickClose);
            this.m_n139.onClick.Add(OnClickHelp);

			m_n80.text = common.getLanguageString("@Goblinmerchant");
			m_n81.text = common.getLanguageString("@BuyGold");
			m_n76.text = common.getLanguageString("@BuyAll");
			m_n77.text = common.getLanguageString("@Brush");

            m_n113.text = common.getLanguageString("@GuildShopTitle");

			base.Init();



			// Tab changes arrive as events, so other code can switch the tab by raising
			// RefreshContent with a ShopType.
			Welrovo.Util.EventDispatcher.AddEventListener<ShopType>(Events.UIEvents.Shop.RefreshContent, RefreshContent);

            //刷新工会商店
            Welrovo.Util.EventDispatcher.AddEventListener(Events.UIEvents.Guild.RefreshShop, RefreshGuildShop);

			// This subscribes the coin panel to its own refresh event; Dispose below disposes the
			// panel, which drops that subscription.
			m_n89.Init();

			m_n87.scrollPane.bouncebackEffect = false;
			m_n108.scrollPane.bouncebackEffect = false;

			// Both lists start empty so that the timer set in OnShown can tell whether any data
			// has arrived yet.
			m_n87.RemoveChildren();
			m_n108.RemoveChildren();

			sortingOrder = 2;
		}
		public override void Dispose()
		{
			base.Dispose();
			this.m_n128.onClick.Remove(BuyAll);
			this.m_n129.onClick.Remove(Refresh);
			this.m_n98.onClick.Remove(ItemsClicked);
			this.m_n99.onClick.Remove(GoldClicked);
            this.m_n112.onClick.Remove(GuildClicked);
			this.m_n131.onClick.Remove(OnClickClose);
			this.m_n139.onClick.Remove(OnClickHelp);
            Welrovo.Util.EventDispatcher.RemoveEventListener<ShopType>(Events.UIEvents.Shop.RefreshContent, RefreshContent);

            Welrovo.Util.EventDispatcher.RemoveEventListener(Events.UIEvents.Guild.RefreshShop, RefreshGuildShop);
			m_n89.Dispose();
		}

		/// <summary>
		/// Holds the last tab shown; until the first RefreshContent call it keeps the enum's
		/// default value.
		/// </summary>
		private ShopType _type;

		private void RefreshContent(ShopType type)
		{
			_type = type;
			MarketPage market = MarketPage.instance;
			// The enum value is used directly as the controller page index, so the ShopType values
			// must match the page order.
			SetSelectedContent((int)type);
			if (type == ShopType.item)
			{
				(m_n10.text) = common.getLanguageString("@GoblinmerchantTex1");
				m_n103.text = common.getLanguageString("@Goblinmerchant");
				market.openDropsMarket(null);

				// On the item tab, m_n138 is shown only while the activity for
				// ActiveType.BuyCoinDiscount is open.
				m_n138.visible = HPOpenActivitySyncSProcess.isActivityOpen((int)ActiveType.BuyCoinDiscount);

			}
			else if (type == ShopType.coin)
			{
				(m_n10.text) = common.getLanguageString("@BuyGoldTex1");
				m_n103.text = common.getLanguageString("@Coinmerchant");
				market.openCoinsMarket(null);
			}
			else
			{
                // The guild tab only sets its title here; RefreshGuildShop draws the list when the
                // guild shop event fires.
                m_n103.text = common.getLanguageString("@GuildShopTitle");
			}
		}

        /// <summary>
        /// 刷新工会商店显示
        /// </summary>
        void RefreshGuildShop()
        {
            StringBuilder str = new StringBuilder();

            str.Length = 0;

            this.m_n62.text = ServerDataManager.instance.mUserPlayerInfo.VipLevel.ToString();
            this.m_n8.text = ItemManager.getChangeNum_W(ServerDataManager.instance.mUserPlayerInfo.Coin);
            this.m_n9.text = ItemManager.getChangeNum_W(ServerDataManager.instance.mUserPlayerInfo.Gold);

            // Old entries go back to the pool and one UI_ShopItem is taken per guild record, so
            // the list matches ShopList in count and order.
            this.m_n108.RemoveChildrenToPool();
            for (int i = 0; i < GuildDataManager.Instance.ShopList.Count; i++)
            {
                UI_ShopItem item = this.m_n108.AddItemFromPool() as UI_ShopItem;
                item.Init(GuildDataManager.Instance.ShopList[i]);
            }

            str.Append(common.getLanguageString("@LuckyShop"));
            str.Append(GuildDataManager.Instance.LuckyScore);
            // LuckyScore is shown as a percentage; for example, 35 gives the lucky text followed
            // by 35%.
            str.Append("%");
            this.m_n106.text = str.ToString();
            str.Length = 0;

            this.m_n107.text = common.getLanguageString("@GuildShopExplainText");

            // Without alliance data, the contribution line is left blank instead of showing a
            // number.
            if (GuildDataManager.Instance.MyAllianceInfo == null)
            {
                this.m_n109.text = string.Empty;
            }
            else
            {
                str.Append(common.getLanguageString("@YourContributionIs"));
                str.Append(GuildDataManager.Instance.MyAllianceInfo.MyInfo.Contribution);
                this.m_n109.text = str.ToString();
            }

            // This ends the same "shangcheng" wait that ShowWaiting started, which stops its
            // timeout dialog from appearing.
            WaittingManager.instance.EndWaitting("shangcheng");
        }

		protected override void OnShown() {
			base.OnShown();
			// The wait starts before any data is known; a timer callback then checks both lists
			// and starts the wait again if both are still empty.
			ShowWaiting();
			//检测定时移除
			TimerHeap.AddTimer(1000, 0, () =>
			{
				if (m_n87.GetChildren().Length == 0 && m_n108.GetChildren().Length ==0)
				{
					ShowWaiting();
				}
			});
		}
		private void ShowWaiting() {
			// If the wait runs out, confirm re-sends the market request and waits again with the
			// window still open, while cancel closes the window.
			WaittingManager.instance.startWaitting("shangcheng", 10f, ()=>{
				UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel,common.getLanguageString("@LoadingFrameConnectFailedTitle"), common.getLanguageString("@ReceivedTimeoutAndRetry"),
					()=>{
						//重新请求数据,界面不关闭
						MarketPage.instance.sendMsgForDropsInfo(1, string.Empty);
						ShowWaiting();
					}
					,()=>{
						OnClickClose();
					});
			});
		}

		public void ItemsClicked()
		{
			RefreshContent(ShopType.item);
		}

		public void GoldClicked()
		{
			RefreshContent(ShopType.coin);
		}

		private void OnClickHelp()
		{
			if (_type == ShopType.item)
			{
				PageManager.ShowHelpWindow("HelpMarketItem");
			}
			else if (_type == ShopType.coin)
			{
				PageManager.ShowHelpWindow("HelpMarketGold");
			}
		}

		private void OnClickClose()
		{
			UIManager.Instance.CloseWindow("UI_shangcheng1_win");
		}

        public void GuildClicked()
        {
            // An alliance id of 0 means the player has no alliance, so the tab stays as it is and
            // a notice is shown instead.
            if (BattleDataHelper.Instance.AllianceId != 0)
            {
                // The list request is sent before the tab switch; the entries are drawn later,
                // when the guild refresh event arrives.
                EventDispatcher.TriggerEvent(Events.GuildEvents.ReqShopList);
                RefreshContent(ShopType.guild);
            }
            else
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@NotInAllianceMember"));
            }
        }

		private void SetSelectedContent(int type)
		{
            m_c1.SetSelectedIndex(type);
            // On the coin tab, m_n77 reads Buy and coin data is requested; on every other tab it
            // is labelled as a refresh.
            if (type == (int)ShopType.coin)
            {
                m_n77.text = common.getLanguageString("@Buy");
                MarketPage.instance.ReqShopCoin();
            }
            else
            {
                m_n77.text = common.getLanguageString("@Brush");
            }
		}

		public void Refresh() 
		{
            // On the guild tab this button refreshes the guild shop; on other tabs it calls
            // MarketPage, which buys coins or refreshes drops.
            if (_type == ShopType.guild)
            {
                UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@GuildShopRefreshtitle"), common.getLanguageString("@GuildShopRefreshContent", GuildDataManager.Instance.RefreshCost), () =>
                {
                    // Contribution is checked only after the player confirms, against the cost
                    // shown in the dialog.
                    if (GuildDataManager.Instance.RefreshCost > GuildDataManager.Instance.MyAllianceInfo.MyInfo.Contribution)
                    {
                        UIManager.Instance.ShowFixText(common.getLanguageString("@LackofContribution"));
                        return;
                    }

                    EventDispatcher.TriggerEvent(Events.GuildEvents.ReqRefreshShop);
                });
            }
            else
            {
                MarketPage.instance.onBuyCoinsOrRefreshDrops();
            }
		}

		public void BuyAll() 
		{
			MarketPage.instance.onBuyAll(null);
		}

		public void Buy()
		{
		}

		public void setStringForLabel(string mailText, string lv, string vip, string coin, string gold) 
		{
			m_n62.text = vip;
			m_n8.text = coin;
			m_n9.text = gold;
		}

		public void setExplainStringForLabel(string text) 
		{
			m_n10.text = text;
		}

		public void ClearItems() 
		{
			if (this.m_n87.numChildren>0)
			{
				this.m_n87.RemoveChildrenToPool();
			}
		}
		/// <summary>
		/// The id also serves as the position in m_n87. An existing child at that position is
		/// reused; if there is none, or fetching it throws, a new pooled item is appended and given
		/// that id.
		/// </summary>
		public GObject GetShopItem(int id) {
			try
			{
 				GObject item = this.m_n87.GetChildAt(id);
				if (item != null)
				{
					return item;
				}
				else
				{
				    return AddShopItem(id);
				}
			}
			catch
			{
				return AddShopItem(id);
			}
		 }
		public GObject AddShopItem(int id) {
			// Each appended item gets its click handler and its index here, so a click on it
			// reaches MarketPage.buySingleDrop with this id.
			UI_ShopItem item = this.m_n87.AddItemFromPool() as UI_ShopItem;
			item.AddCallBack();
			item.SetIndex(id);
			return item;
		}
	}
}
