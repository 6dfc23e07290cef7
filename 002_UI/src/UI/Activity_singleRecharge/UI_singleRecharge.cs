/*
 * Shows the daily reward-tier page. OnEnter sets labels, wires the recharge button to open
 * UI_ChongZhi_win, listens for UpdateSingleRechageInfo and asks AcitivityService for data. When
 * that event fires, refreshPage reads the shared dailyOnceRechargeModel and rebuilds the list with
 * one UI_MeiRiChongZhiXiaoKuang row per config entry, each with its claim state. OnExit removes
 * the listener so a closed page is not refreshed.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.GameData;
using UI.CommonUI;
using Welrovo.Util;
using Welrovo.Game;
using ProtoFiles;

namespace UI.Activity_singleRecharge
{
	public class UI_singleRecharge : GComponent
	{
		public const string URL = "ui://tauozphlpc0u1";

		public GImage m_n44;
		public GComponent m_n45;
		public GImage m_n46;
		public GLoader m_n47;
		public GImage m_n48;
		public GImage m_n49;
		public GTextField m_n50;
		public GImage m_n51;
		public GList m_n52;
		public GComponent m_n54;
		public GImage m_n55;
		public GTextField m_n56;
		public GTextField m_n57;
		public GImage m_n58;
		public GComponent m_n59;
		public GTextField m_n60;
		public GTextField m_n63;
		public GTextField m_n64;
		public GComponent m_n65;
		public GTextField m_n66;

		public static UI_singleRecharge CreateInstance()
		{
			return (UI_singleRecharge)UIPackage.CreateObject("Activity_singleRecharge","singleRecharge");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n44 = (GImage)GetChildAt(0);
			m_n45 = (GComponent)GetChildAt(1);
			m_n46 = (GImage)GetChildAt(2);
			m_n47 = (GLoader)GetChildAt(3);
			m_n48 = (GImage)GetChildAt(4);
			m_n49 = (GImage)GetChildAt(5);
			m_n50 = (GTextField)GetChildAt(6);
			m_n51 = (GImage)GetChildAt(7);
			m_n52 = (GList)GetChildAt(8);
			m_n54 = (GComponent)GetChildAt(9);
			m_n55 = (GImage)GetChildAt(10);
			m_n56 = (GTextField)GetChildAt(11);
			m_n57 = (GTextField)GetChildAt(12);
			m_n58 = (GImage)GetChildAt(13);
			m_n59 = (GComponent)GetChildAt(14);
			m_n60 = (GTextField)GetChildAt(15);
			m_n63 = (GTextField)GetChildAt(16);
			m_n64 = (GTextField)GetChildAt(17);
			m_n65 = (GComponent)GetChildAt(18);
			m_n66 = (GTextField)GetChildAt(19);
		}

        public void OnEnter()
        {
            m_n50.text = common.getLanguageString("@DailyOnceRechargeTitle");
            m_n56.text = common.getLanguageString("@CD");
            m_n60.text = common.getLanguageString("@DailyOnceRechargeTip1");
            m_n63.text = common.getLanguageString("@DailyOnceRechargeTip2");
            m_n64.text = common.getLanguageString("@DailyOnceRechargeTip3");
            m_n66.text = common.getLanguageString("@DecisiveRecharge");

            // The listener is added before the request so the update event that refreshPage
            // depends on is caught.
            m_n65.onClick.Add(onRechageClick);
            EventDispatcher.AddEventListener(Welrovo.Util.Events.ActivityEvents.UpdateSingleRechageInfo,refreshPage);
            getPageInfo();
        }

        private void onRechageClick() {
            UIManager.Instance.OpenWindow("UI_ChongZhi_win", false, true);
        }


        public void OnExit()
        {
            EventDispatcher.RemoveEventListener(Welrovo.Util.Events.ActivityEvents.UpdateSingleRechageInfo, refreshPage);
        }


        private void getPageInfo() { 
            AcitivityService.Instance.getSingleRechargeInfo();
        }


        /// <summary>
        /// Config ids are taken as 1 through dataMap.Count with no gaps, because each one is read
        /// with dataMap[i]. A claimed id wins over a claimable one. scrollID is the zero-based row
        /// index of the first claimable id. Example: claimed {1} and claimable {2,3} over four
        /// entries give states 1, 0, 0, -1 and scrollID 1.
        /// </summary>
        private void refreshPage() {
            DailyOnceRechargeModel model = ActivityModel.instance.dailyOnceRechargeModel;

            m_n57.text = common.second2DateString(model.SurplusTime,false);

            // Rows return to the pool before the rebuild so repeated update events do not append
            // duplicate rows.
            m_n52.RemoveChildrenToPool();
            int scrollID = -1;
            for (int i = 1; i <= SingleRechageData.dataMap.Count; i++) { 
                UI_MeiRiChongZhiXiaoKuang item = m_n52.AddItemFromPool(UI_MeiRiChongZhiXiaoKuang.URL) as UI_MeiRiChongZhiXiaoKuang;
                int state = 0;
                if (model.GotAwardCfgId.Contains(i))
                {
                    state = 1;
                }
                else if (model.CanGetAwardCfgId.Contains(i))
                {
                    state = 0;
                    if(scrollID==-1){
                        scrollID = i - 1;
                    }
                }
                else {
                    state = -1;
                }
                if (scrollID != -1) {
                    m_n52.ScrollToView(scrollID);
                }
                
                item.setData(i, SingleRechageData.dataMap[i], state);
            }
        }
	}
}
