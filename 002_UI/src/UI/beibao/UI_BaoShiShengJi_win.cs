/*
 * A gem upgrade window: it shows the gem selected in PageManager.sToShowGemID, the upgrade cost
 * checked against the player's coin and items, and the gem's experience bar. OnShown subscribes to
 * RefreshGemsInfo and calls Refresh, and OnHide unsubscribes, so upgrade results are handled only
 * while the window is visible. The two buttons call ItemOprHelper.useItem with counts 10 and 1.
 * The HPItemUseRet that comes back shows a floating message, moves sToShowGemID to the returned
 * gem on success, and redraws.
 */
namespace UI.beibao
{
	using System.Collections.Generic;
	using Welrovo.Util;
	using UnityEngine;
	using FairyGUI;
	using FairyGUI.Utils;
	using DG.Tweening;
    using Welrovo.Game;
    using ProtoFiles;
    using Welrovo.GameData;

	public class UI_BaoShiShengJi_win : WindowEx 
	{
		public const string URL = "ui://b3383dpmijxl27";

		public FairyGUI.GImage m_n0;
		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_n2;
		public FairyGUI.GComponent m_n3;
		public FairyGUI.GTextField m_n4;
		public FairyGUI.GTextField m_n5;
		public FairyGUI.GComponent m_n6;
		public FairyGUI.GImage m_n31;
		public FairyGUI.GImage m_n32;
		public FairyGUI.GTextField m_n7;
		public FairyGUI.GImage m_n33;
		public FairyGUI.GComponent m_n8;
		/// <summary>
		/// Typed as UI_ShuXing so that OnInit and Refresh can reach the labels inside the cost
		/// panel.
		/// </summary>
		public UI.beibao.UI_ShuXing m_n25;
		public FairyGUI.GComponent m_n26;
		public FairyGUI.GComponent m_n30;
		public FairyGUI.GTextField m_n27;
		public FairyGUI.GTextField m_n29;
		
		/// <summary>
		/// Filled in by Refresh from the selected gem; thisItemId is what both upgrade buttons act
		/// on, and it stays 0 until Refresh has seen a nonzero gem ID.
		/// </summary>
		int thisItemType, thisItemId;
	
		public UI_BaoShiShengJi_win()
		{
		}
	
		public static UI_BaoShiShengJi_win CreateInstance()
		{
			return (UI_BaoShiShengJi_win)UIPackage.CreateObject("beibao","宝石升级_win");
		}
	
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n0 = (FairyGUI.GImage)GetChildAt(0);
			m_n1 = (FairyGUI.GImage)GetChildAt(1);
			m_n2 = (FairyGUI.GImage)GetChildAt(2);
			m_n3 = (FairyGUI.GComponent)GetChildAt(3);
			m_n4 = (FairyGUI.GTextField)GetChildAt(4);
			m_n5 = (FairyGUI.GTextField)GetChildAt(5);
			m_n6 = (FairyGUI.GComponent)GetChildAt(6);
			m_n31 = (FairyGUI.GImage)GetChildAt(7);
			m_n32 = (FairyGUI.GImage)GetChildAt(8);
			m_n7 = (FairyGUI.GTextField)GetChildAt(9);
			m_n33 = (FairyGUI.GImage)GetChildAt(10);
			m_n8 = (FairyGUI.GComponent)GetChildAt(11);
			m_n25 = (UI.beibao.UI_ShuXing)GetChildAt(12);
			m_n26 = (FairyGUI.GComponent)GetChildAt(13);
			m_n30 = (FairyGUI.GComponent)GetChildAt(14);
			m_n27 = (FairyGUI.GTextField)GetChildAt(15);
			m_n29 = (FairyGUI.GTextField)GetChildAt(16);
		}

        protected override void OnInit()
        {
            base.OnInit();

            m_n3.onClick.Add(Close);

            m_n30.onClick.Add(OnButtonLevelUpAll);
            m_n26.onClick.Add(OnButtonGemUp);

			m_n4.text = common.getLanguageString("@Hunshishengji_text1");
            m_n5.text = common.getLanguageString("@Hunshishengji_text2");
			m_n29.text = common.getLanguageString("@Hunshishengji_text3");
			m_n27.text = common.getLanguageString("@Hunshishengji_text4");
			// Static labels of the cost panel are set once here; Refresh writes only the value
			// fields m_n25 and m_n26 and toggles m_n23.
			UI_ShuXing shuxing = m_n25;
			shuxing.m_n22.text = common.getLanguageString("@Hunshishengji_text5");
			shuxing.m_n21.text = common.getLanguageString("@Hunshishengji_text6");
			shuxing.m_n23.text = common.getLanguageString("@Hunshishengji_text7");
			shuxing.m_n13.text = common.getLanguageString("@Hunshishengji_text8");

        }

        public override void Dispose()
        {
            base.Dispose();

            m_n3.onClick.Remove(Close);

            m_n30.onClick.Remove(OnButtonLevelUpAll);
            m_n26.onClick.Remove(OnButtonGemUp);
        }
        protected override void OnShown()
        {
            // Subscribed on every show and removed on every hide, so subscriptions do not pile up
            // across repeated openings.
            EventDispatcher.AddEventListener<HPItemUseRet>(Welrovo.Util.Events.UIEvents.RefreshGemsInfo, OnRecvMsg);
            Refresh();
        }

        protected override void OnHide()
        {
            base.OnHide();
            EventDispatcher.RemoveEventListener<HPItemUseRet>(Welrovo.Util.Events.UIEvents.RefreshGemsInfo, OnRecvMsg);
        }
        void Close()
        {
            UIManager.Instance.CloseWindow("UI_BaoShiShengJi_win");
        }

        void Refresh()
        {
            // A selected ID of 0 means no gem is chosen: nothing is redrawn and thisItemId keeps
            // its earlier value.
            if (PageManager.sToShowGemID != 0)
            {
                thisItemId = PageManager.sToShowGemID;
                var item = ItemManager.getItemCfgById(thisItemId);

                PageManager.ShowItem(m_n8, item, 0);

                thisItemType = item.type;

                string levelUpCost = ItemManager.getLevelUpCost(thisItemId);
                // Parses the cost string into entries; per entry, type is compared with the
                // player's coin, and itemId/count name a required material, with itemId 0 meaning
                // no material.
                List<ItemGridInfo3> arryitemgridinfo3 = ItemManager.getItemId_3ListByItemTotleStr(levelUpCost);
                int levelMax = ItemManager.getLevelUpCostMax(thisItemId);

                // Each entry writes to the same labels, so with several entries only the last one
                // remains on screen.
                for (int i = 0; i < arryitemgridinfo3.Count; i++)
                {
					long CoinValue = 0;
					long itemCount = 0;

					CoinValue = ServerDataManager.instance.mUserPlayerInfo.Coin;
					itemCount = UserItemManager.getCountByItemId(arryitemgridinfo3[i].itemId);
					
                    m_n25.m_n25.text = common.getLanguageString("@CurrentOwnInfo", arryitemgridinfo3[i].type, CoinValue);
					// Green when the coin covers the cost, red otherwise; for example, a cost of
					// 500 with 300 coin gives red.
					m_n25.m_n25.color = CoinValue >= arryitemgridinfo3[i].type ? Color.green : Color.red;
					
					// The material line and its label m_n23 are shown only when the entry names a
					// real item.
					if(arryitemgridinfo3[i].itemId != 0)
					{
						m_n25.m_n23.visible = true;
						m_n25.m_n26.text = ItemManager.getItemNameById(arryitemgridinfo3[i].itemId) + common.getLanguageString("@CurrentOwnInfo", arryitemgridinfo3[i].count, itemCount);
						m_n25.m_n26.color = itemCount >= arryitemgridinfo3[i].count ? Color.green : Color.red;
					}
					else
					{
						//道具id为0
						m_n25.m_n23.visible = false;
						m_n25.m_n26.text = string.Empty;
					}
                }

                ItemInfo itemInUserPackage = UserItemManager.getUserItemByItemId(thisItemId);
                // If the gem is not in the player's items, the bar and the experience text keep
                // whatever they showed before.
                if (itemInUserPackage != null)
                {
					UI.CommonUI.UI_JinDuTiao jindu = (UI.CommonUI.UI_JinDuTiao)m_n6;
					// The double casts avoid integer division, and the result is truncated to a
					// whole percent: Exp 45 with levelMax 120 gives 37.5, which is shown as 37.
					jindu.SetValue((int)((double)itemInUserPackage.Exp / (double)levelMax * 100));
                    m_n7.text = itemInUserPackage.Exp.ToString() + " / " + levelMax.ToString();
                }
            }   
        }

        void OnButtonLevelUpAll()
        {
            // Asks for 10 upgrade uses in one call; the result arrives later through OnRecvMsg
            // rather than from this call.
            ItemOprHelper.useItem(thisItemId, 10);
        }

        void OnButtonGemUp()
        {
            ItemOprHelper.useItem(thisItemId, 1);           
        }

        void OnRecvMsg(HPItemUseRet msg)
        {
			// A TargetItemId of 0 means failure; any other value is the resulting gem, which
			// becomes the selected gem so the window follows the upgraded item.
			if(msg.TargetItemId == 0)
				UIManager.Instance.ShowFloatText(common.getLanguageString("@UpgradeGemFail"), Color.red);
			else
			{
				UIManager.Instance.ShowFloatText(common.getLanguageString("@UpgradeGemSuccess"), Color.green);
				PageManager.sToShowGemID = msg.TargetItemId;
			}
            // Redraws in both cases so that costs, holdings and experience reflect the new state.
            Refresh();
        }
    }
}
