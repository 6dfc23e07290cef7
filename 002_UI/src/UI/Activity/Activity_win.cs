/*
 * Runs a tabbed activity window: each activity that is not closed gets a button in the list
 * m_n4.m_n49, and its page is built the first time it is chosen. OnInit fills two tables keyed by
 * activity type. ui holds each page's package name, class and built view, and tab holds each
 * button's template URL, model and language key. RefreshTab rebuilds the buttons and names each
 * "tab_" plus the model id; later code parses that number back out and uses it as the key into ui.
 * A click, a pending willOpenActivityByID request or the first refresh leads to showPage, which
 * hides every built page and then shows the chosen one or builds it asynchronously. The red-dot
 * and tab-refresh listeners are added in OnShown and removed in OnHide.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

using FairyGUI;
using FairyGUI.Utils;

using UI.Activity_dailyLogin;
using UI.Activity_vipWelfare;
using UI.Activity_cumulativeLogin;
using UI.Activity_accumulativeRecharge;
using UI.Activity_singleRecharge;
using UI.Activity_timeLimitPurchasing;
using UI.Activity_accumulativeConsume;
using UI.Activity_treasureRaider;
using UI.Activity_gemCompound;
using UI.Activity_mammonGift;
using UI.Activity_LuckyBox;
using UI.Activity_HolidayTreasure;
using UI.Activity_buluojiajiang;
using UI.Activity_zhouka;
using UI.Activity_findTreasure;
using UI.Activity_zhongqiu;
using UI.Activity_RoulettePage;
using UI.xingyunluopan;
using UI.qimendunjia;
using UI.Activity_rankGift;
using UI.shouchongzengli;
using UI.shenshoujianglin;
using UI.Activity_expeditionMatColl;

namespace UI.Activity
{
    public class UI_Activity_win : WindowEx
    {
        public const string URL = "ui://s0o96h62cd5d0";

        /// <summary>
        /// Child 0 of the window; its m_n49 list holds the activity tab buttons, and pages are
        /// added beneath it.
        /// </summary>
        public UI_HuoDongTuBiaoXiaLan m_n4;
        /// <summary>
        /// Page table keyed by activity type. A view stays null until showPage builds it, and once
        /// set it is reused and never built again.
        /// </summary>
        Dictionary<int, UiInfo> ui;
        /// <summary>
        /// Button table keyed by activity type; RefreshTab walks its values to decide which buttons
        /// exist.
        /// </summary>
        Dictionary<int, TabInfo> tab;
        /// <summary>
        /// -1 means no tab has been chosen, which makes RefreshTab select the first button.
        /// Otherwise it keeps the choice across refreshes, and the async page callback checks it.
        /// </summary>
        int _selectedActType = -1;
        public UI_Activity_win()
        {
        }

        public static UI_Activity_win CreateInstance()
        {
            // The cast holds only if the package item is bound to this class.
            return (UI_Activity_win)UIPackage.CreateObject("Activity", "Activity_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Relies on the tab strip being the first child in the layout.
            m_n4 = (UI_HuoDongTuBiaoXiaLan)GetChildAt(0);
        }
        protected override void OnInit()
        {
            base.OnInit();
            // Keys are ActivityType values cast to int, and Dictionary.Add throws on a duplicate
            // key, so each type appears once. The first argument goes to UIManager.AddPackage. The
            // Type supplies CreateInstance, OnEnter and OnExit by reflection, and every view
            // starts as null.
            ui = new Dictionary<int, UiInfo>();
            ui.Add((int)ActivityType.ACT_dailyLogin, new UiInfo("UI_dailyLogin", typeof(UI_dailyLogin), null));
            ui.Add((int)ActivityType.ACT_vipWelfare, new UiInfo("UI_vipWelfare", typeof(UI_vipWelfare), null));
            ui.Add((int)ActivityType.ACT_cumulativeLogin, new UiInfo("UI_cumulativeLogin", typeof(UI_cumulativeLogin), null));
            ui.Add((int)ActivityType.ACT_accRechage, new UiInfo("UI_AccumulativeRecharge", typeof(UI_AccumulativeRecharge), null));
            ui.Add((int)ActivityType.ACT_singleRechage, new UiInfo("UI_singleRecharge", typeof(UI_singleRecharge), null));
            ui.Add((int)ActivityType.ACT_timeLimitPurchasing, new UiInfo("UI_timeLimitPurchasing", typeof(UI_timeLimitPurchasing), null));
            ui.Add((int)ActivityType.ACT_accumulativeConsume, new UiInfo("UI_LeiJiXiaoHaoXiaoKuang", typeof(UI_accumulativeConsume), null));
            ui.Add((int)ActivityType.ACT_treasureRaider, new UiInfo("UI_treasureRaider", typeof(UI_treasureRaider), null));
            ui.Add((int)ActivityType.ACT_gemCompound, new UiInfo("UI_gemCompound", typeof(UI_gemCompound), null));
            ui.Add((int)ActivityType.ACT_mammonGift, new UiInfo("UI_mammonGift", typeof(UI_mammonGift), null));
            ui.Add((int)ActivityType.ACT_findTreasure, new UiInfo("UI_FindTreasure", typeof(UI_FindTreasure), null));
            ui.Add((int)ActivityType.ACT_roulette, new UiInfo("UI_RoulettePage", typeof(UI_RoulettePage), null));
            ui.Add((int)ActivityType.ACT_Moneyroulette, new UiInfo("UI_xingyunluopanpage", typeof(UI_xingyunluopanpage), null));
            ui.Add((int)ActivityType.ACT_Gossiproulette, new UiInfo("UI_qimendunjiapage", typeof(UI_qimendunjiapage), null));
            ui.Add((int)ActivityType.ACT_luckBox, new UiInfo("UI_LuckyBoxPage", typeof(UI_LuckyBoxPage), null));
            ui.Add((int)ActivityType.ACT_holiday, new UiInfo("UI_HolidayTreasure", typeof(UI_HolidayTreasure), null));
            ui.Add((int)ActivityType.ACT_buluojiajiang, new UiInfo("UI_BuLuoDeJiaJiang", typeof(UI_BuLuoDeJiaJiang), null));
            ui.Add((int)ActivityType.ACT_zhouka, new UiInfo("UI_ZhouKa", typeof(UI_ZhouKa), null));
            ui.Add((int)ActivityType.ACT_zhongqiu, new UiInfo("UI_ZhongQiuHuanLeSong", typeof(UI_ZhongQiuHuanLeSong), null));
			ui.Add((int)ActivityType.ACT_RankModel, new UiInfo("UI_PaiXingXianLi", typeof(UI_PaiXingXianLi), null));
			ui.Add((int)ActivityType.ACT_FirstFlush, new UiInfo("UI_ShouChongZengLi1", typeof(UI_ShouChongZengLi1), null));
            ui.Add((int)ActivityType.ACT_BeastGift, new UiInfo("UI_ShenShouJiangLin1", typeof(UI_ShenShouJiangLin1), null));
            ui.Add((int)ActivityType.ACT_expeditionMatColl, new UiInfo("UI_expeditionMatColl", typeof(UI_expeditionMatColl), null));
            // The URL is the template AddItemFromPool instantiates. The model's closed flag
            // decides whether a button exists and supplies its id and activityId, and the text is
            // a language key. showPage indexes ui with the type parsed from a button name, so a
            // model id that is not a key of ui throws KeyNotFoundException there.
            tab = new Dictionary<int, TabInfo>();
            tab.Add((int)ActivityType.ACT_dailyLogin, new TabInfo("ui://s0o96h62wug616", ActivityModel.instance.dailyLoginModel, "@NewBieActivitiesExplain"));
            tab.Add((int)ActivityType.ACT_vipWelfare, new TabInfo("ui://s0o96h62wug68", ActivityModel.instance.vipWelfareModel, "@ActivityVipWelf"));
            tab.Add((int)ActivityType.ACT_cumulativeLogin, new TabInfo("ui://s0o96h62wug6u", ActivityModel.instance.cumulativeLoginModel, "@CumulativeLandingTitle"));
            tab.Add((int)ActivityType.ACT_accRechage, new TabInfo("ui://s0o96h62opdz1f", ActivityModel.instance.accRechageModel, "@CumulativeRechargeTitle"));
            tab.Add((int)ActivityType.ACT_singleRechage, new TabInfo(UI_DanBiChongZhiAnNiu.URL, ActivityModel.instance.dailyOnceRechargeModel, "@DailyOnceRechargeTitle"));
            tab.Add((int)ActivityType.ACT_timeLimitPurchasing, new TabInfo("ui://s0o96h62wug612", ActivityModel.instance.timeLimitPurchasingModel, "@TimeLimitPurchase"));
            tab.Add((int)ActivityType.ACT_accumulativeConsume, new TabInfo("ui://s0o96h62wug6y", ActivityModel.instance.accumulativeConsume, "@CumulativeConsumptionTitle"));
            tab.Add((int)ActivityType.ACT_treasureRaider, new TabInfo(UI_DuoBaoQiBingAnNiu.URL, ActivityModel.instance.treasureRaiderModel, "@DuoBaoQiBing"));
            tab.Add((int)ActivityType.ACT_gemCompound, new TabInfo(UI_BaoShiGongFangAnNiu.URL, ActivityModel.instance.gemCompoundModel, "@GemworkShopTitle"));
            tab.Add((int)ActivityType.ACT_mammonGift, new TabInfo(UI_CaiShenXianLiAnNiu.URL, ActivityModel.instance.mammonGiftModel, "@ActivityMammon"));
            tab.Add((int)ActivityType.ACT_findTreasure, new TabInfo("ui://s0o96h62wug616", ActivityModel.instance.findTreasureModel, "@YinYueJiuGuan"));
            tab.Add((int)ActivityType.ACT_luckBox, new TabInfo("ui://s0o96h62k0jn1l", ActivityModel.instance.holidayTreasureModel, "@ActiveId_31"));
            tab.Add((int)ActivityType.ACT_holiday, new TabInfo(UI_BaoXiangAnNiu1.URL, ActivityModel.instance.luckBoxExchangeModel, "@ActiveId_10"));
            tab.Add((int)ActivityType.ACT_buluojiajiang, new TabInfo(UI_BuZu.URL, ActivityModel.instance.buluojiajiangModel, "@buluojiajiang"));
            tab.Add((int)ActivityType.ACT_zhouka, new TabInfo(UI_ChongZhiSongLi.URL, ActivityModel.instance.zhoukaModel, "@WeeklyCard"));
            tab.Add((int)ActivityType.ACT_zhongqiu, new TabInfo(UI_DuoBaoQiBingAnNiu.URL, ActivityModel.instance.zhongqiuModel, "@zhongqiu"));
            tab.Add((int)ActivityType.ACT_roulette, new TabInfo("ui://s0o96h62gxb41x", ActivityModel.instance.rouletteModel, "@ActiveId_xingyun"));
            tab.Add((int)ActivityType.ACT_Gossiproulette, new TabInfo("ui://s0o96h62gxb423", ActivityModel.instance.rouletteGossipModel, "@qimendunjia"));
            tab.Add((int)ActivityType.ACT_Moneyroulette, new TabInfo("ui://s0o96h62gxb420", ActivityModel.instance.rouletteMoneyModel, "@ActiveId_jubao"));
			tab.Add((int)ActivityType.ACT_RankModel, new TabInfo("ui://s0o96h62xu7029", ActivityModel.instance.rankGiftModel, "@paihangxianli"));
			tab.Add((int)ActivityType.ACT_FirstFlush, new TabInfo("ui://s0o96h62qg052k", ActivityModel.instance.firstFlushModel, "@Activityshoucong"));
            tab.Add((int)ActivityType.ACT_BeastGift, new TabInfo("ui://s0o96h62qg052h", ActivityModel.instance.beastGiftModel, "@beastgift"));
            tab.Add((int)ActivityType.ACT_expeditionMatColl, new TabInfo("ui://s0o96h62wug6q", ActivityModel.instance.expeditionMatCollModel, "@yuanzhengqishan"));
            UI_ZhuFuAnNiu1 preloadButton = UI_ZhuFuAnNiu1.CreateInstance();
            // The clicked button arrives as data.data in OnListItemClick.
            m_n4.m_n49.onClickItem.Add(OnListItemClick);
        }

        /// <summary>
        /// Passes every page built so far to AddCommonRelation and then runs the per-page child
        /// relations. showPage calls this after each new page, so pages built earlier go through it
        /// again.
        /// </summary>
        void AdjustUI()
        {
            foreach(UiInfo uiInfo in ui.Values)
            {
                if(uiInfo.view!=null)
                {
                    AddCommonRelation(uiInfo.view, null);
                }
            }
            AddComponentSpecialRelation();
        }
        protected override void AddSpecialRelation()
        {
            // Ties the tab strip to the window and makes the tab list follow the strip's width.
            AddCommonRelation(m_n4, null);
            m_n4.m_n49.AddRelation(m_n4, RelationType.Width);
        }

        /// <summary>
        /// For each listed page that is already built, ties one named child to the page and makes
        /// it follow the page's width. The as-casts yield null for pages not yet built, and those
        /// pages are skipped. Every indexed key is added in OnInit, so the lookups do not throw.
        /// </summary>
        private void AddComponentSpecialRelation()
        {
            UI_cumulativeLogin UI_cumulativeLogin = ui[(int)ActivityType.ACT_cumulativeLogin].view as UI_cumulativeLogin;
            if (UI_cumulativeLogin != null)
            {
                AddCommonRelation(UI_cumulativeLogin.m_n43, UI_cumulativeLogin);
                UI_cumulativeLogin.m_n43.AddRelation(UI_cumulativeLogin, RelationType.Width);

            }

            UI_vipWelfare UI_vipWelfare = ui[(int)ActivityType.ACT_vipWelfare].view as UI_vipWelfare;
            if (UI_vipWelfare != null)
            {
                AddCommonRelation(UI_vipWelfare.m_n50, UI_vipWelfare);
                UI_vipWelfare.m_n50.AddRelation(UI_vipWelfare, RelationType.Width);

            }

            UI_dailyLogin UI_dailyLogin = ui[(int)ActivityType.ACT_dailyLogin].view as UI_dailyLogin;
            if (UI_dailyLogin != null)
            {
                AddCommonRelation(UI_dailyLogin.m_n17, UI_dailyLogin);
                UI_dailyLogin.m_n17.AddRelation(UI_dailyLogin, RelationType.Width);
            }

            UI_mammonGift UI_mammonGift = ui[(int)ActivityType.ACT_mammonGift].view as UI_mammonGift;
            if (UI_mammonGift != null)
            {
                AddCommonRelation(UI_mammonGift.m_n41, UI_mammonGift);
                UI_mammonGift.m_n41.AddRelation(UI_mammonGift, RelationType.Width);
            }
            UI_timeLimitPurchasing UI_timeLimitPurchasing = ui[(int)ActivityType.ACT_timeLimitPurchasing].view as UI_timeLimitPurchasing;
            if (UI_timeLimitPurchasing != null)
            {
                AddCommonRelation(UI_timeLimitPurchasing.m_n20, UI_timeLimitPurchasing);
                UI_timeLimitPurchasing.m_n20.AddRelation(UI_timeLimitPurchasing, RelationType.Width);
            }
            UI_treasureRaider UI_treasureRaider = ui[(int)ActivityType.ACT_treasureRaider].view as UI_treasureRaider;
            if (UI_treasureRaider != null)
            {
                AddCommonRelation(UI_treasureRaider.m_n79, UI_treasureRaider);
                UI_treasureRaider.m_n79.AddRelation(UI_treasureRaider, RelationType.Width);
            }
            UI_accumulativeConsume UI_accumulativeConsume = ui[(int)ActivityType.ACT_accumulativeConsume].view as UI_accumulativeConsume;
            if (UI_accumulativeConsume != null)
            {
                AddCommonRelation(UI_accumulativeConsume.m_n50, UI_accumulativeConsume);
                UI_accumulativeConsume.m_n50.AddRelation(UI_accumulativeConsume, RelationType.Width);
            }
            UI_AccumulativeRecharge UI_AccumulativeRecharge = ui[(int)ActivityType.ACT_accRechage].view as UI_AccumulativeRecharge;
            if (UI_AccumulativeRecharge != null)
            {
                AddCommonRelation(UI_AccumulativeRecharge.m_n9, UI_AccumulativeRecharge);
                UI_AccumulativeRecharge.m_n9.AddRelation(UI_AccumulativeRecharge, RelationType.Width);
            }
            UI_gemCompound UI_gemCompound = ui[(int)ActivityType.ACT_gemCompound].view as UI_gemCompound;
            if (UI_gemCompound != null)
            {
                AddCommonRelation(UI_gemCompound.m_n75, UI_gemCompound);
                UI_gemCompound.m_n75.AddRelation(UI_gemCompound, RelationType.Width);
                // This page also drops the Center_Center relations of m_n69 through m_n72, so
                // those four children stop following the page's centre.
                UI_gemCompound.m_n69.RemoveRelation(UI_gemCompound, RelationType.Center_Center);
                UI_gemCompound.m_n70.RemoveRelation(UI_gemCompound, RelationType.Center_Center);
                UI_gemCompound.m_n71.RemoveRelation(UI_gemCompound, RelationType.Center_Center);
                UI_gemCompound.m_n72.RemoveRelation(UI_gemCompound, RelationType.Center_Center);
            }

            UI_LuckyBoxPage UI_LuckyBoxPage = ui[(int)ActivityType.ACT_luckBox].view as UI_LuckyBoxPage;
            if(UI_LuckyBoxPage != null)
            {
                AddCommonRelation(UI_LuckyBoxPage.m_n9, UI_LuckyBoxPage);
                UI_LuckyBoxPage.m_n9.AddRelation(UI_LuckyBoxPage, RelationType.Width);
                // A second child, m_n32, also follows the page width, without AddCommonRelation.
                UI_LuckyBoxPage.m_n32.AddRelation(UI_LuckyBoxPage, RelationType.Width);
            }

            UI_HolidayTreasure UI_HolidayTreasure = ui[(int)ActivityType.ACT_holiday].view as UI_HolidayTreasure;
            if(UI_HolidayTreasure != null)
            {
                AddCommonRelation(UI_HolidayTreasure.m_n9, UI_HolidayTreasure);
                UI_HolidayTreasure.m_n9.AddRelation(UI_HolidayTreasure, RelationType.Width);
                // As with the lucky box page, m_n47 follows the width without AddCommonRelation.
                UI_HolidayTreasure.m_n47.AddRelation(UI_HolidayTreasure, RelationType.Width);
            }

            UI_ZhouKa UI_ZhouKa = ui[(int)ActivityType.ACT_zhouka].view as UI_ZhouKa;
            if (UI_ZhouKa != null)
            {
                AddCommonRelation(UI_ZhouKa.m_n7, UI_ZhouKa);
                UI_ZhouKa.m_n7.AddRelation(UI_ZhouKa, RelationType.Width);
            }
			
        }

        protected override void OnShown()
        {
            base.OnShown();
            // Buttons are rebuilt first so openTabByActivityID can find the requested one.
            RefreshTab();
            if (ActivityModel.instance.willOpenActivityByID != -1)
            {
                openTabByActivityID(ActivityModel.instance.willOpenActivityByID);
                // Reset to -1 so the request opens its tab only once.
                ActivityModel.instance.willOpenActivityByID = -1;
            }
            // Sets each rebuilt button's red dot from its model's hasRed. Models without a button
            // are ignored by showRedPoint.
            foreach (BaseActivityModel model in ActivityModel.instance.activityModels.Values)
            {
                showRedPoint(model.id, model.hasRed);
            }
            // Both listeners are attached only while the window is shown, and OnHide removes them
            // in the same pairing.
            Welrovo.Util.EventDispatcher.AddEventListener<int,bool>(Welrovo.Util.Events.ActivityEvents.ShowRedPoint, showRedPoint);
            Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.ActivityEvents.RefreshTab, RefreshTab);
            // Called after the listeners are in place.
            AcitivityService.Instance.GetActivitysInfo();

        }

        protected override void OnHide()
        {
            base.OnHide();
            Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.ActivityEvents.RefreshTab, RefreshTab);
            Welrovo.Util.EventDispatcher.RemoveEventListener<int,bool>(Welrovo.Util.Events.ActivityEvents.ShowRedPoint, showRedPoint);

        }

        /// <summary>
        /// Matches on the activity id stored in item.data, not on the type. For example, a button
        /// named "tab_7" whose data is 1003 matches id 1003 and yields type 7, which is selected
        /// and shown. If no button matches, nothing changes. Data that is not numeric makes
        /// int.Parse throw FormatException.
        /// </summary>
        private void openTabByActivityID(int id)
        {
            for (int i = 0; i < m_n4.m_n49.numChildren; ++i)
			{
				GObject item = m_n4.m_n49.GetChildAt(i);
                int data = int.Parse(item.data.ToString());
                if (data == id)
			   {
                   // "tab_7".Split('_') gives ["tab", "7"], so index 1 is the type.
                   int actType = int.Parse(item.name.Split('_')[1]);
                   m_n4.m_n49.selectedIndex = getIndexByType(actType);
                   _selectedActType = actType;
                   showPage(actType);
	               break;
			   }
			}
        }

        /// <summary>
        /// Linear search for the button whose name carries the type. It returns 0 when none
        /// matches, which selects the first button.
        /// </summary>
        private int getIndexByType(int actType)
        {
            for (int i = 0; i < m_n4.m_n49.numChildren; ++i)
			{
				GObject item = m_n4.m_n49.GetChildAt(i);
                int type = int.Parse( item.name.Split('_')[1]);
                if (type == actType)
				{
					return i;
				}
			}
            return 0;
        }

        private void RefreshTab()
        {
            // Returns the old buttons to the pool so AddItemFromPool can reuse them.
            m_n4.m_n49.RemoveChildrenToPool();
            foreach(TabInfo tabInfo in tab.Values){
                BaseActivityModel model = tabInfo.model;
                // A closed activity gets no button, so its red-dot events and open requests find
                // nothing.
                if(model.closed==false)
                {
                    GObject item = m_n4.m_n49.AddItemFromPool(tabInfo.resUrl);
                    // The name carries model.id, which the type lookups parse; the activity id
                    // goes into data for openTabByActivityID.
                    item.name = "tab_" + model.id;
                    item.data = model.activityId;
                    ((item as GButton).GetChild("tt") as GTextField).text = common.getLanguageString(tabInfo.text);
                }
            }
            // On the first refresh, the first button is selected and its page opened. With no open
            // activities, no page is shown and the type stays -1.
            if(_selectedActType==-1)
            {
                GObject item = m_n4.m_n49.numChildren > 0 ? m_n4.m_n49.GetChildAt(0) : null;
                if (item != null){
                    int actType = int.Parse(item.name.Split('_')[1]);
                    _selectedActType = actType;
                    m_n4.m_n49.selectedIndex = 0;
                    showPage(actType);
                }
            }else{
                // Only restores the highlight, and the page is not shown again. If the chosen
                // activity has closed, no button matches and selectedIndex is left as it is.
                GObject item = m_n4.m_n49.GetChild("tab_"+_selectedActType);
                if (item != null)
                {
                    m_n4.m_n49.selectedIndex = getIndexByType(int.Parse(item.name.Split('_')[1]));
                }
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            // Removing the red-dot listener here covers disposal without a prior OnHide.
            Welrovo.Util.EventDispatcher.RemoveEventListener<int,bool>(Welrovo.Util.Events.ActivityEvents.ShowRedPoint, showRedPoint);
        }
        private void showRedPoint(int type, bool show)
        {
            // Each button template needs a child named "red". FairyGUI's GetChild returns null for
            // a missing name, so setting .visible would throw.
            GComponent item = m_n4.m_n49.GetChild("tab_" + type) as GComponent;
            if (item != null)
            {
                item.GetChild("red").visible = show;
            }
        }

        private void OnListItemClick(EventContext data)
        {
            GButton GButton = data.data as GButton;
            // Parses the type from the "tab_" name, as RefreshTab set it.
            int actType = int.Parse(GButton.name.Split('_')[1]);
            // Clicking the tab that is already chosen does nothing, so OnExit and OnEnter are not
            // run again.
            if (_selectedActType != actType)
            {
                _selectedActType = actType;
                showPage(actType);
            }
        }

        private void showPage(int actType)
        {
            // Every built page is hidden and gets OnExit before the chosen one is shown.
            hideAllPage();
            // Throws KeyNotFoundException if the type is not a key of ui.
            GComponent comp = ui[actType].view;
            if (comp == null)
            {
                // The package loads asynchronously, so the page appears only in the callback and
                // may arrive after another tab was chosen. A page that an earlier click made is not
                // made again.
                UIManager.AddPackage(ui[actType].resUrl, () =>
                    {
                        // A page built by an earlier click whose package load finished first is
                        // not built again.
                        if (ui[actType].view != null)
                        {
                            return;
                        }
                        Type t = ui[actType].type;
                        // Type.GetMethod without binding flags finds only public methods.
                        // CreateInstance must be static and take no parameters; without it the
                        // page is never built and the tab shows nothing.
                        MethodInfo CreateInstanceInvoke = t.GetMethod("CreateInstance");
                        if (CreateInstanceInvoke != null)
                        {
                            comp = CreateInstanceInvoke.Invoke(null, null) as GComponent;
                            // Index 0 puts the page at the bottom of the child list, beneath the
                            // tab strip.
                            this.AddChildAt(comp, 0);
                            // Stored before AdjustUI so AddComponentSpecialRelation sees the new
                            // view.
                            ui[actType].view = comp;
                            AdjustUI();
                            MethodInfo OnEnter = comp.GetType().GetMethod("OnEnter");
                            if (OnEnter != null)
                            {
                                OnEnter.Invoke(comp, null);
                            }
                            // Sized to the whole root, GRoot.inst.
                            comp.SetSize(GRoot.inst.width, GRoot.inst.height);
                            // Shown only if its tab is still the chosen one.
                            comp.visible = _selectedActType == actType;
                        }

                    });
            }
            else
            {
                // OnEnter is looked up on the page's runtime type and must take no parameters; a
                // page without it is simply shown.
                MethodInfo OnEnter = comp.GetType().GetMethod("OnEnter");
                if (OnEnter != null)
                {
                    OnEnter.Invoke(comp, null);
                }
                comp.visible = true;
            }
        }

        /// <summary>
        /// OnExit runs on every built page, including pages that were already hidden.
        /// </summary>
        private void hideAllPage()
        {
            foreach(UiInfo uiInfo in ui.Values)
            {
                if(uiInfo.view!=null)
                {
                    uiInfo.view.visible = false;
					MethodInfo OnExit = uiInfo.view.GetType().GetMethod("OnExit");
                    if (OnExit != null)
                    {
                        OnExit.Invoke(uiInfo.view, null);
                    }
                }
            }
        }

    }
    /// <summary>
    /// One page entry. resUrl is the name given to UIManager.AddPackage, and type is the class
    /// reflection builds.
    /// </summary>
    public class UiInfo
    {
        public string resUrl;
        public Type type;
        /// <summary>
        /// Null until showPage creates the page.
        /// </summary>
        public GComponent view;
        public UiInfo(string resUrl, Type type, GComponent view)
        {
            this.resUrl = resUrl;
            this.type = type;
            this.view = view;
        }
    }
    public class TabInfo
    {
        public BaseActivityModel model;
        public string resUrl;
        public string text;
        public TabInfo(string resUrl, BaseActivityModel model, string text)
        {
            this.resUrl = resUrl;
            this.model = model;
            this.text = text;
        }
    }
}
