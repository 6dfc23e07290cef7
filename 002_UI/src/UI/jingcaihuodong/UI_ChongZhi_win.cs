/*
 * Drives a recharge window with two controller pages: a shop list filled from the server's
 * shop-list reply, and a VIP privilege page that steps through VIP levels. OnInit binds buttons
 * and events, builds nine privilege rows and shows the player's current VIP level. OnShown
 * refreshes the progress toward the next level and requests the shop list; the reply arrives
 * through the GetShopList event and rebuilds m_n9. The prev and next buttons move _selectedPage,
 * which setSelectedPage clamps before refreshVipPage redraws the rows from VipPrivilegeData.
 * Handlers and listeners are added in OnInit and removed in Dispose.
 */
using FairyGUI;
using System;
using System.Collections;
using Assets.Scripts.GameLogic;
using System.Collections.Generic;
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Game;
using ProtoFiles;

namespace UI.jingcaihuodong
{
	public class UI_ChongZhi_win : WindowEx
	{
		public const string URL = "ui://6x0g54g0nczyb";

		public Controller m_c1;
		public GImage m_n2;
		public GImage m_n3;
		public GImage m_n0;
		public GImage m_n32;
		public GImage m_n1;
		public GTextField m_n5;
		public GList m_n9;
		public GTextField m_n10;
		public GTextField m_n11;
		public GComponent m_n15;
		public GTextField m_n17;
		public GImage m_n20;
		public GTextField m_n21;
		public GImage m_n22;
		public GImage m_n23;
		public GTextField m_n24;
		public GComponent m_n25;
		public GComponent m_n26;
		public GList m_n28;
		public GComponent m_n29;
		public GTextField m_n30;
		public GImage m_n33;
		public GTextField m_n34;
		public GComponent m_n35;
		public GImage m_n36;
		public GTextField m_n37;
		public GComponent m_n38;
		public GTextField m_n39;

		/// <summary>
		/// VIP level whose privileges are shown; setSelectedPage keeps it within 0 to getMaxVip().
		/// </summary>
		private int _selectedPage;
		public UI_ChongZhi_win()
		{


		}

		public static UI_ChongZhi_win CreateInstance()
		{
			return (UI_ChongZhi_win)UIPackage.CreateObject("jingcaihuodong","充值_win");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			// Bindings rely on child order in the package, so the field suffixes do not match the
			// indices.
			this.m_c1 = this.GetControllerAt(0);
			this.m_n2 = (GImage)this.GetChildAt(0);
			this.m_n3 = (GImage)this.GetChildAt(1);
			this.m_n0 = (GImage)this.GetChildAt(2);
			this.m_n32 = (GImage)this.GetChildAt(3);
			this.m_n1 = (GImage)this.GetChildAt(4);
			this.m_n5 = (GTextField)this.GetChildAt(5);
			this.m_n9 = (GList)this.GetChildAt(6);
			this.m_n10 = (GTextField)this.GetChildAt(7);
			this.m_n11 = (GTextField)this.GetChildAt(8);
			this.m_n15 = (GComponent)this.GetChildAt(9);
			this.m_n17 = (GTextField)this.GetChildAt(10);
			this.m_n20 = (GImage)this.GetChildAt(11);
			this.m_n21 = (GTextField)this.GetChildAt(12);
			this.m_n22 = (GImage)this.GetChildAt(13);
			this.m_n23 = (GImage)this.GetChildAt(14);
			this.m_n24 = (GTextField)this.GetChildAt(15);
			this.m_n25 = (GComponent)this.GetChildAt(16);
			this.m_n26 = (GComponent)this.GetChildAt(17);
			this.m_n28 = (GList)this.GetChildAt(18);
			this.m_n29 = (GComponent)this.GetChildAt(19);
			this.m_n30 = (GTextField)this.GetChildAt(20);
			this.m_n33 = (GImage)this.GetChildAt(21);
			this.m_n34 = (GTextField)this.GetChildAt(22);
			this.m_n35 = (GComponent)this.GetChildAt(23);
			this.m_n36 = (GImage)this.GetChildAt(24);
			this.m_n37 = (GTextField)this.GetChildAt(25);
			this.m_n38 = (GComponent)this.GetChildAt(26);
            this.m_n39 = (GTextField)this.GetChildAt(27);
        }
        protected override void OnInit()
        {


            this.Center();
            this.m_n39.text = common.getLanguageString("@chongziqq");
            this.m_n5.text = common.getLanguageString("@RechargeTitle");
            this.m_n10.text = common.getLanguageString("@RechargeNotice");
            this.m_n11.text = common.getLanguageString("@RechargeExplain");
            this.m_n17.text = common.getLanguageString("@VipPrivilege");
            this.m_n30.text = common.getLanguageString("@Recharge");

            // Disabled so the privilege rows take no input.
            this.m_n28.enabled = false;
            this.m_n34.text = common.getLanguageString("@MonthCardTex");

            // Nine rows are made, one per content id from 200 to 208. refreshVipPage reads and
            // casts children 0 to 8, so this loop must run before the setSelectedPage call below.
            for(int i=200; i<=208; i++)
            {
                var item = this.m_n28.AddItemFromPool("ui://6x0g54g0jqjlm") as UI_chongzhi_tequan_item;
            }

            this.m_n15.onClick.Add(this.OnClickVipPrivilege);
            this.m_n29.onClick.Add(this.OnClickRecharge);
            this.m_n26.onClick.Add(this.OnClickPrev);
            this.m_n25.onClick.Add(this.OnClickNext);
            this.m_n38.onClick.Add(this.OnClickClose);

            // The label is hidden only when the identifier setting equals "185"; CompareTo returns
            // 0 for equal strings.
            this.m_n39.visible = !(SettingData.GetContent("identifier").CompareTo("185") == 0);

            // Listeners stay registered for the window's whole life, not just while it is shown.
            Welrovo.Util.EventDispatcher.AddEventListener<HPShopListSync>(Welrovo.Util.Events.UIEvents.RechageEvents.GetShopList, OnGetShopList);
            Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.UIEvents.VIP.ShowVipPrivilege, ShowVipPrivilege);

            // The privilege page starts on the player's own VIP level.
            _selectedPage = ServerDataManager.instance.mUserPlayerInfo.VipLevel;
            setSelectedPage(_selectedPage);
        }

        protected override void OnShown()
        {
            base.OnShown();

            refreshPage();
            // The list is not filled here; OnGetShopList fills it once the reply event arrives.
            Welrovo.Game.ServerProxy.Instance.SendEmptyPakcet(ProtoFiles.code.FETCH_SHOP_LIST_C, false, 0);
        }
        public override void  Dispose()
        {
            this.m_n15.onClick.Remove(this.OnClickVipPrivilege);
            this.m_n29.onClick.Remove(this.OnClickRecharge);
            this.m_n26.onClick.Remove(this.OnClickPrev);
            this.m_n25.onClick.Remove(this.OnClickNext);
            this.m_n38.onClick.Remove(this.OnClickClose);

            Welrovo.Util.EventDispatcher.RemoveEventListener<HPShopListSync>(Welrovo.Util.Events.UIEvents.RechageEvents.GetShopList, OnGetShopList);
            Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.UIEvents.VIP.ShowVipPrivilege, ShowVipPrivilege);
            base.Dispose();
        }

        #region 按钮响应

        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_ChongZhi_win");
        }


        /// <summary>
        /// 下一个界面，到最后一个时停留在最后一个
        /// </summary>
        private void OnClickNext()
        {
            // Stepping past either end is undone by the clamp in setSelectedPage.
            this._selectedPage++;
            setSelectedPage(_selectedPage);
        }

        /// <summary>
        /// 上一个界面，到第一个时停留在第一个
        /// </summary>
        private void OnClickPrev()
        {
            this._selectedPage--;
            setSelectedPage(_selectedPage);
        }

        /// <summary>
        /// 选中的页面
        /// </summary>
        /// <param name="value"></param>
        private void setSelectedPage(int value)
        {
            // With a maximum of 10, a value of 11 becomes 10 and -1 becomes 0.
            if(value > VipPrivilegeData.getMaxVip())
            {
                value = VipPrivilegeData.getMaxVip();
            }
            else if(value <0)
            {
                value = 0;
            }
            this._selectedPage = value;
            refreshVipPage();
        }

        private void refreshVipPage()
        {
            this.m_n24.text = common.getLanguageString("@PrivilegeTitle", this._selectedPage);

            var killBossAreExt = common.getLanguageString("@Null");
            var jsonArray = VipPrivilegeData.dataMap[this._selectedPage].killBossExtAward;
            // "0" keeps the localized null text. Any other value is split into three '_'-separated
            // integers, which are passed to getResInfoByTypeAndId, and the returned resource name
            // is shown.
            if (jsonArray != "0")
            {
                string[] ar = jsonArray.Split('_');
                var resInfo = ResManager.getResInfoByTypeAndId(int.Parse(ar[0]), int.Parse(ar[1]), int.Parse(ar[2]));
                killBossAreExt = resInfo.name;
            }

            var canTrain = common.getLanguageString("@VipTrain" + VipPrivilegeData.dataMap[this._selectedPage].mercenaryMaxFoster);
            // The nine values are in row order: row i is filled from content id 200 + i with
            // paramList[i]. Adding a row therefore needs both a list entry here and a row in
            // OnInit.
            ArrayList paramList = new ArrayList();
            paramList.Add(VipPrivilegeData.dataMap[this._selectedPage].needRechargeGold);
            paramList.Add(VipPrivilegeData.dataMap[this._selectedPage].buyFastFightTimes);
            paramList.Add(VipPrivilegeData.dataMap[this._selectedPage].buyBossBattleTimes);
            paramList.Add(VipPrivilegeData.dataMap[this._selectedPage].buyCoinTimes);
            paramList.Add(VipPrivilegeData.dataMap[this._selectedPage].shopItemCount - 6);
            paramList.Add(killBossAreExt);
            paramList.Add(canTrain);
            paramList.Add(VipPrivilegeData.dataMap[this._selectedPage].fastfightExtra);
            paramList.Add(VipPrivilegeData.dataMap[this._selectedPage].bossSweep);

            // Row 8 is filled first and then blanked when bossSweep is 0.
            for (var item = 0; item < 9; item++)
            {
                var xiaokuang = this.m_n28.GetChildAt(item) as UI_chongzhi_tequan_item;
                xiaokuang.Init(FreeTypeData.GetContent(200 + item, paramList[item]));

                if (item == 8 && VipPrivilegeData.dataMap[this._selectedPage].bossSweep == 0)
                {
                    xiaokuang.Init(string.Empty);
                }
            }
        }
        
        private void OnClickRecharge()
        {
            this.m_n5.text = common.getLanguageString("@RechargeTitle");
            this.m_n33.visible = true;
            this.m_n34.visible = true;
            // Controller page 0 shows the recharge content with the month-card text; page 1, set
            // by OnClickVipPrivilege, hides that text.
            this.m_c1.SetSelectedIndex(0);
        }

        /// <summary>
        /// Public entry point for the ShowVipPrivilege event, which switches straight to the VIP
        /// page.
        /// </summary>
        public void ShowVipPrivilege()
        {
            this.OnClickVipPrivilege();
        }

        private void OnClickVipPrivilege()
        {
            this.m_n5.text = common.getLanguageString("@VipTitle");
            this.m_n33.visible = false;
            this.m_n34.visible = false;
            this.m_c1.SetSelectedIndex(1);
        }
        #endregion
        public void OnGetShopList(HPShopListSync msg)
        {
            // Old entries go back to the pool first, so a later reply replaces the list rather
            // than appending to it.
            this.m_n9.RemoveChildrenToPool();
            

            foreach (ProtoFiles.ShopItem item in msg.ShopItems)
            {
                UI_xiaokuang xiaokuang = this.m_n9.AddItemFromPool("ui://6x0g54g0nczyc") as UI_xiaokuang;
                xiaokuang.Init(item);
            }
        }

        /// <summary>
        /// 刷新界面，当界面刚打开的时候，应该调用此接口
        /// </summary>
        private void refreshPage()
        {
            int currentVip = ServerDataManager.instance.getUserBasicInfo().VipLevel;
            int nextVip = currentVip + 1;

            // Only when a next level exists are the cost line and progress bar updated; at the
            // maximum VIP level the progress widgets and notice are hidden.
            if(nextVip <= VipPrivilegeData.getMaxVip())
            {
                this.m_n10.visible = true;
                // nextVip - 1 equals the current VIP level.
                this.m_n37.text = (nextVip - 1).ToString();

                this.m_n21.text = nextVip.ToString();

                var currentRecharge = ServerDataManager.instance.getUserBasicInfo().Recharge;
                var needRecharge = VipPrivilegeData.dataMap[nextVip].needRechargeGold;
                // A need of 1000 with 300 recharged gives a cost of 700, and the bar gets 300 /
                // 1000 * 100 = 30.
                var cost = needRecharge - currentRecharge;
                this.m_n10.text = FreeTypeData.GetContent(83, currentVip, cost, nextVip);

                // Without this guard, a zero requirement would make the float division produce an
                // infinite or NaN value before the cast to int.
                if(needRecharge > 0)
                {
                    ((this.m_n35) as GProgressBar).value = (int)((float)currentRecharge / (float)needRecharge * 100);
                }
                else
                {
                    ((this.m_n35) as GProgressBar).value = 0;
                }
            }
            else
            {
                this.m_n35.visible = this.m_n21.visible = this.m_n20.visible = false;
                this.m_n37.visible = this.m_n36.visible = this.m_n35.visible = false;
                this.m_n10.visible = false;
            }
        }

        private void rebuildAllItem()
        {

        }
    }
}
