/*
 * Renders a single shop entry in one of three modes and turns its button click into a purchase
 * request. The guild-shop Init and the honor-shop Init fill the name, price text and icon from a
 * protocol record, then attach BuyGoods or OnBuyHonorItemClick. The market mode instead uses
 * SetViewData, SetIndex and AddCallBack, and its clicks go to MarketPage with the stored index. No
 * purchase happens here: after local balance checks, the handlers raise dispatcher events or call
 * the market page.
 */
using System;
using System.Text;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Game;
using ProtoBuf;
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Task;
using UI.CommonUI;
using UI.yanwuchang;
using Assets.Scripts.GameLogic.Page;

namespace UI.shangdian
{
	/// <summary>
	/// UI_ShopItem
	/// </summary>
	public class UI_ShopItem : GComponent
	{
		public const string URL = "ui://lk5fjs0l8rmw1v";
		
		public GImage m_n0;
		public GComponent m_n20;
		public GTextField m_n2;
		public GTextField m_n3;
		public GComponent m_n16;
		public GTextField m_n8;
		public GImage m_n17;
		public GComponent m_n19;
		public GImage m_n21;

		//===================================
        int index;

        /// <summary>
        /// 工会商城数据
        /// </summary>
        ProtoFiles.AllianceShopItem _info;

		/// <summary>
		/// Only the honor Init sets this, and OnBuyHonorItemClick reads it, so that handler depends
		/// on the honor Init having run first.
		/// </summary>
		ProtoFiles.HonorShopItem honorShopItemInfo;

		public static UI_ShopItem CreateInstance()
		{
			return (UI_ShopItem)UIPackage.CreateObject("shangdian","ShopItem");
		}
		
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			
			// Children are bound by position, so each cast assumes the package lists its children
			// in exactly this order; if the package is reordered, these casts throw.
			m_n0 = (GImage)this.GetChildAt(0);
			m_n20 = (GComponent)this.GetChildAt(1);
			m_n2 = (GTextField)this.GetChildAt(2);
			m_n3 = (GTextField)this.GetChildAt(3);
			m_n16 = (GComponent)this.GetChildAt(4);
			m_n8 = (GTextField)this.GetChildAt(5);
			m_n17 = (GImage)this.GetChildAt(6);
			m_n19 = (GComponent)this.GetChildAt(7);
			m_n21 = (GImage)this.GetChildAt(8);
		}

        /// <summary>
        /// 公会商店
        /// </summary>
        /// <param name="info"></param>
        public void Init(ProtoFiles.AllianceShopItem info)
        {
            _info = info;

			m_n19.visible = false;

			UI_TuBiaoKuang2 image = this.m_n16 as UI_TuBiaoKuang2;

			// The remaining-stock value goes into the icon's count position, and the resource
			// lookup below receives it too.
			image.Init(ItemManager.getItemCfgById(info.Id), info.RemTime, true, true);

			ResInfo resInfo = ResManager.getResInfoByTypeAndId(info.Type, info.Id, info.RemTime);
			m_n3.text = resInfo.name;

			m_n17.visible = false;

            StringBuilder sbr = new StringBuilder();
            sbr.Append(_info.Contribution);
            sbr.Append(common.getLanguageString("@Contribution"));
            m_n2.text = sbr.ToString();
            sbr.Length = 0;

            m_n20.onClick.Add(this.BuyGoods);
        }

		public void Init(ProtoFiles.HonorShopItem info)
		{
			honorShopItemInfo = info;

			m_n17.visible = false;

			// The honor record has no count, so the name lookup passes 1.
			ResInfo resInfo = ResManager.getResInfoByTypeAndId(info.ItemType, info.ItemId, 1);
			m_n3.text = resInfo.name;

			StringBuilder sbr = new StringBuilder();
			sbr.Append(info.CostHonor);
			sbr.Append(common.getLanguageString("@Honor"));
			m_n2.text = sbr.ToString();
			sbr.Length = 0;

			PageManager.ShowGoods(m_n16, info.ItemId, 0, true, true);

			((UI.CommonUI.UI_TuBiaoKuang2)m_n16).m_n5.visible = false;

			m_n19.visible = false;

			m_n20.onClick.Add(OnBuyHonorItemClick);
		}

		/// <summary>
		/// 设定索引
		/// </summary>
		/// <param name="i">索引</param>
		public void SetIndex(int i)
		{
			index = i;
		}

		/// <summary>
		/// UI设置
		/// </summary>
		/// <param name="itemCount">物品数量</param>
		/// <param name="name">物品名称</param>
		/// <param name="buyPrice">价格</param>
		/// <param name="itemId">物品ID</param>
		/// <param name="discount">折扣</param>
		/// <param name="buyType">购买类型-铜币,金币</param>
		public void SetViewData(int itemCount, string name, int buyPrice, int itemId, int discount, int buyType)
		{
			// A value of 1 shows m_n21 and hides m_n17, and 2 does the reverse; any other value
			// leaves both as they were.
			switch (buyType) { 
				case 1:
					m_n17.visible = false;
					m_n21.visible = true;
					break;
				case 2:
					m_n17.visible = true;
					m_n21.visible = false;
					break;
				default:
				break;
			}
			m_n3.text = name;
			m_n2.text = buyPrice.ToString();
			// The equipment config is tried first; only an id with no equipment entry falls back
			// to the item config, which shows itemCount.
			EquipData data = EquipManager.getEquipCfgById(itemId);
			if (data != null)
			{
				(m_n16 as UI_TuBiaoKuang2).Init(data, true, true);
			}
			else
			{
				(m_n16 as UI_TuBiaoKuang2).Init(ItemManager.getItemCfgById(itemId), itemCount, true, true);
			}
			// A value of 100 means full price and hides the tag. Any other value is divided by 10
			// for display, so 80 becomes 8.0 in the discount text.
			if (discount == 100)
			{
				m_n19.visible = false;
			}
			else
			{
				m_n19.visible = true;
				(m_n19 as UI_LanSeBiaoQian).m_n2.text = common.getLanguageString("@ShopDiscount", (((float)discount) / 10));
			}
		}

		/// <summary>
		/// 添加点击事件
		/// </summary>
		public void AddCallBack() {
			m_n20.onClick.Add(BuyCallBack);
		}
		/// <summary>
		/// 点击购买事件
		/// </summary>
		public void BuyCallBack() {
			LoggerHelper.Error("by single call back", true);
			// The stored index tells the market page which entry was bought, so SetIndex must be
			// called before a click arrives.
			MarketPage.instance.buySingleDrop(null,index);
		}

		private void OnBuyHonorItemClick()
		{
			// Honor already set aside by UI_jingji_win is subtracted first. With 500 honor, 200
			// set aside and a cost of 400, only 300 remains, so the purchase is refused.
			if (ServerDataManager.instance.mUserPlayerInfo.HonorValue - UI_jingji_win.tempCostHonor < honorShopItemInfo.CostHonor)
			{
				UIManager.Instance.ShowConfirmWin(common.getLanguageString("@HonorExchangeHonorValueNotEnough"));
				return;
			}
			// Only the item id and the price are sent; whatever listens for this event carries out
			// the purchase.
			EventDispatcher.TriggerEvent<string, int>(Events.ArenaEvents.SendHonorItemBuy, honorShopItemInfo.Id, honorShopItemInfo.CostHonor);
		}

        /// <summary>
        /// 购买工会商店货物
        /// </summary>
        public void BuyGoods()
        {
            // The contribution check runs only when alliance data is loaded. It comes before the
            // sold-out check, so a player short of contribution sees that message even for a
            // sold-out item.
            if (GuildDataManager.Instance.MyAllianceInfo != null && GuildDataManager.Instance.MyAllianceInfo.MyInfo.Contribution < _info.Contribution)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@LackofContribution"));
                return;
            }
            // A remaining-stock value of 0 means the item is sold out until the shop refreshes.
            if (_info.RemTime.Equals(0))
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@SellOverAndRefresh"));
                return;
            }
            EventDispatcher.TriggerEvent<int, int>(Events.GuildEvents.ReqBuyGuildItem, _info.Id, _info.Type);
        }

		public override void Dispose()
		{
			base.Dispose();
			((GComponent)m_n20).onClick.Clear();
		}
	}
}
