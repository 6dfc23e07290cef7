/*
 * Drives the cumulative-login activity page. OnEnter sets the static labels, subscribes
 * refreshPage to UpdateCumulativeLoginData and asks AcitivityService for login info. When that
 * event fires, refreshPage reads ActivityModel.instance.cumulativeLoginModel, shows the remaining
 * time and day count, and rebuilds the reward list. OnExit removes the help-button handler and the
 * event listener, so every OnEnter needs a matching OnExit.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.Activity_cumulativeLogin
{
	public class UI_cumulativeLogin : GComponent
	{
		public const string URL = "ui://sya0yfbucd5d0";

		public GImage m_n1;
		public GComponent m_n42;
		public GImage m_n2;
		public GLoader m_n8;
		public GImage m_n20;
		public GImage m_n4;
		public GTextField m_n5;
		public GImage m_n10;
		public GList m_n11;
		public GComponent m_n12;
		public GComponent m_n43;
		public GTextField m_n16;
		public GTextField m_n17;
		public GComponent m_n21;
		public GTextField m_n38;
		public GTextField m_n39;
		public GTextField m_n40;
		public GComponent m_help_btn;

		public static UI_cumulativeLogin CreateInstance()
		{
			return (UI_cumulativeLogin)UIPackage.CreateObject("Activity_cumulativeLogin", "cumulativeLogin");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Children are fetched by position, so reordering them in the package breaks these
			// casts.
			m_n1 = (GImage)GetChildAt(0);
			m_n42 = (GComponent)GetChildAt(1);
			m_n2 = (GImage)GetChildAt(2);
			m_n8 = (GLoader)GetChildAt(3);
			m_n20 = (GImage)GetChildAt(4);
			m_n4 = (GImage)GetChildAt(5);
			m_n5 = (GTextField)GetChildAt(6);
			m_n10 = (GImage)GetChildAt(7);
			m_n11 = (GList)GetChildAt(8);
			m_n12 = (GComponent)GetChildAt(9);
			m_n43 = (GComponent)GetChildAt(10);
			m_n16 = (GTextField)GetChildAt(11);
			m_n17 = (GTextField)GetChildAt(12);
			m_n21 = (GComponent)GetChildAt(13);
			m_n38 = (GTextField)GetChildAt(14);
			m_n39 = (GTextField)GetChildAt(15);
			m_n40 = (GTextField)GetChildAt(16);
			m_help_btn = (GComponent)GetChildAt(17);
		}

        public void OnEnter()
        {
            m_n12.visible = false;
            // Empties the pooled list so old rows stay hidden until the server reply triggers
            // refreshPage.
            m_n11.RemoveChildrenToPool();
            m_n5.text = common.getLanguageString("@CumulativeLandingTitle");
            m_n16.text = common.getLanguageString("@CD");
            m_n38.text = common.getLanguageString("@CumulativeLandingDays");
            // refreshPage later overwrites this with the padded login-day count.
            m_n39.text = common.getLanguageString("02");
            m_n40.text = common.getLanguageString("@Day");

            Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.ActivityEvents.UpdateCumulativeLoginData, refreshPage);
            // The request is sent after the listener is registered, so an update dispatched in
            // response is already heard.
            getPageInfo();

            m_help_btn.onClick.Add(onHelpClick);
        }

        void onHelpClick()
        {
            PageManager.ShowHelpWindow("HelpCumulativeLogin");
        }

        public void OnExit()
        {
            m_help_btn.onClick.Remove(onHelpClick);
            Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.ActivityEvents.UpdateCumulativeLoginData, refreshPage);
        }

        private void getPageInfo()
        {
            AcitivityService.Instance.GetLoginInfo();
        }

        private void refreshPage()
        {
            CumulativeLoginModel model = ActivityModel.instance.cumulativeLoginModel;

            m_n17.text = common.second2DateString(model.RemainTime, false);
            // Pads the day count to two digits: 7 becomes 107, and "107".Substring(1, 2) gives
            // "07"; 12 gives "12".
            m_n39.text = (model.CumulativeLoginDays + 100).ToString().Substring(1, 2);

            refreshList();
        }

        private void refreshList()
        {
            m_n11.RemoveChildrenToPool();
            CumulativeLoginModel model = ActivityModel.instance.cumulativeLoginModel;
            // Builds one row per AccLoginData entry, looking entries up by keys 1 through Count.
            int max = Welrovo.GameData.GameData<Welrovo.GameData.AccLoginData>.dataMap.Count;
            int defaultIndex = -1;
            for (int i = 1; i <= max; i++)
            {
                UI_LeiJiDengLuXiaoKuang item = m_n11.AddItemFromPool("ui://sya0yfbume5g1") as UI_LeiJiDengLuXiaoKuang;
                int itemState = 0;     //0：可领;1：已领;-1：不可领
                // Checks run in order: claimed wins, then days beyond CumulativeLoginDays are
                // locked, and the rest are claimable. Example: 3 days logged and claimed list [1]
                // give row 1 state 1, rows 2 and 3 state 0, and row 4 onward -1.
                if ( model.GotAwardCfgIdList.IndexOf(i) != -1)
                {
                    itemState = 1;
                }
                else if ( i > model.CumulativeLoginDays)
                {
                    itemState = -1;
                }
                else
                {
                    itemState = 0;
                    if (defaultIndex == -1)
                    {
                        // Keeps the zero-based list index of the first claimable row (1 for row 2
                        // in the example above).
                        defaultIndex = i - 1;
                    }
                }
                item.setData(Welrovo.GameData.GameData<Welrovo.GameData.AccLoginData>.dataMap[i], itemState);
            }
            // Scrolls only when some row is claimable.
            if (defaultIndex != -1)
            {
                m_n11.ScrollToView(defaultIndex);
            }
        }

	}
}
