/*
 * Coin-purchase panel inside the shop window. Init loads the language-specific description images
 * and subscribes RefreshContent to the coin-content event, and Dispose unsubscribes it. Each event
 * carries a reward, a cost and a count. RefreshContent shows these beside the player's VIP level
 * and that level's buy limit, and adds a total line whenever the count is not zero.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;

namespace UI.shangdian
{
	/// <summary>
	/// UI_shangcheng2
	/// </summary>
	public class UI_shangcheng2 : GComponent
	{
		public const string URL = "ui://lk5fjs0l8rmw1d";
		
		public GImage m_n12;
		public GTextField m_n3;
		public GTextField m_n4;
		public GTextField m_n5;
		public GTextField m_n7;
		public GTextField m_n8;
		public GImage m_n10;
		public GImage m_n11;
		public GImage m_n15;
		public GImage m_n18;
		public GLoader m_ndes;
		public GLoader m_ndes1;
		public GLoader m_ndes2;
		public GLoader m_ndes3;
		public GTextField m_n23;

		public static UI_shangcheng2 CreateInstance()
		{
			return (UI_shangcheng2)UIPackage.CreateObject("shangdian","shangcheng2");
		}
		
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n12 = (GImage)this.GetChildAt(0);
			m_n3 = (GTextField)this.GetChildAt(1);
			m_n4 = (GTextField)this.GetChildAt(2);
			m_n5 = (GTextField)this.GetChildAt(3);
			m_n7 = (GTextField)this.GetChildAt(4);
			m_n8 = (GTextField)this.GetChildAt(5);
			m_n10 = (GImage)this.GetChildAt(6);
			m_n11 = (GImage)this.GetChildAt(7);
			m_n15 = (GImage)this.GetChildAt(8);
			m_n18 = (GImage)this.GetChildAt(9);
			m_ndes = (GLoader)this.GetChildAt(10);
			m_ndes1 = (GLoader)this.GetChildAt(11);
			m_ndes2 = (GLoader)this.GetChildAt(12);
			m_ndes3 = (GLoader)this.GetChildAt(13);
			m_n23 = (GTextField)this.GetChildAt(14);
		}

		public void Init()
		{
			InitLanguage();
			EventDispatcher.AddEventListener<int, int, int>(Welrovo.Util.Events.UIEvents.Shop.RefreshCoinContent, RefreshContent);
		}

		void InitLanguage()
		{
			// Each image name gets Language.Lang_suffix appended, so the package needs a variant
			// of des, des1, des2 and des3 for every language suffix.
			m_ndes.url = UIPackage.GetItemURL("shangdian", "des" + Language.Lang_suffix);
			m_ndes1.url = UIPackage.GetItemURL("shangdian", "des1" + Language.Lang_suffix);
			m_ndes2.url = UIPackage.GetItemURL("shangdian", "des2" + Language.Lang_suffix);
			m_ndes3.url = UIPackage.GetItemURL("shangdian", "des3" + Language.Lang_suffix);
		}

		public override void Dispose()
		{
			base.Dispose();
			EventDispatcher.RemoveEventListener<int, int, int>(Welrovo.Util.Events.UIEvents.Shop.RefreshCoinContent, RefreshContent);
		}

		public void RefreshContent(int reward, int cost, int count)
		{
			m_n3.text = ServerDataManager.instance.mUserPlayerInfo.VipLevel.ToString();
			m_n4.text = count.ToString();
			// The limit is looked up in dataMap by the current VIP level, so that level must have
			// a VipPrivilegeData entry.
			m_n5.text = GameData<VipPrivilegeData>.dataMap[ServerDataManager.instance.mUserPlayerInfo.VipLevel].buyCoinTimes.ToString();
			m_n7.text = reward.ToString();
			m_n8.text = common.getLanguageString("@TodayRechargeTotalNum", cost);
			// The totals are count times cost and count times reward. For reward 1000, cost 20 and
			// count 3, the line shows 60 and 3000, both formatted by getChangeNum_W; a count of 0
			// clears the line.
			if (count != 0)
			{
				m_n23.text = common.getLanguageString("@SuperBuyCost", ItemManager.getChangeNum_W(count * cost), ItemManager.getChangeNum_W(reward * count));
			}
			else
			{
				m_n23.text = string.Empty;
			}
		}
	}
}
