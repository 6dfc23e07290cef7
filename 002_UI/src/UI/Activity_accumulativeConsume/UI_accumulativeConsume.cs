/*
 * Drives the cumulative-consumption activity page. OnEnter sets the titles, hides the help button,
 * subscribes refreshPage to UpdateAccumuConsumeInfo, and then asks AcitivityService for the page
 * info. On each update, refreshPage rebuilds the tier list from ActivityModel, gives each row a
 * state of claimed, claimable or not reached, and scrolls to the first claimable tier. OnExit
 * removes the click handler and the event listener added in OnEnter.
 */
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using Welrovo.GameData;

namespace UI.Activity_accumulativeConsume
{
    public class UI_accumulativeConsume : GComponent
    {
        public const string URL = "ui://s1wceum4w5ou1";

        public GImage m_n1;
        public GImage m_n2;
        public GImage m_n4;
        public GTextField m_n5;
        public GImage m_n48;
        public GLoader m_n8;
        public GImage m_n10;
        public GList m_n11;
        public GImage m_n44;
        public GComponent m_n21;
        public GTextField m_n38;
        public GTextField m_n45;
        public GTextField m_n46;
        public GTextField m_n47;
        public GComponent m_help_btn;
        public GComponent m_n50;

        public static UI_accumulativeConsume CreateInstance()
        {
            return (UI_accumulativeConsume)UIPackage.CreateObject("Activity_accumulativeConsume", "accumulativeConsume");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (GImage)this.GetChildAt(0);
            m_n2 = (GImage)this.GetChildAt(1);
            m_n4 = (GImage)this.GetChildAt(2);
            m_n5 = (GTextField)this.GetChildAt(3);
            m_n48 = (GImage)this.GetChildAt(4);
            m_n8 = (GLoader)this.GetChildAt(5);
            m_n10 = (GImage)this.GetChildAt(6);
            m_n11 = (GList)this.GetChildAt(7);
            m_n44 = (GImage)this.GetChildAt(8);
            m_n21 = (GComponent)this.GetChildAt(9);
            m_n38 = (GTextField)this.GetChildAt(10);
            m_n45 = (GTextField)this.GetChildAt(11);
            m_n46 = (GTextField)this.GetChildAt(12);
            m_n47 = (GTextField)this.GetChildAt(13);
            m_help_btn = (GComponent)this.GetChildAt(14);
            m_n50 = (GComponent)this.GetChildAt(15);
        }

        /// <summary>
        /// The listener is added before getPageInfo, so an update dispatched in reply is not
        /// missed. The help button is hidden but still has its click handler.
        /// </summary>
        public void OnEnter()
        {
            this.m_help_btn.visible = false;
            this.m_help_btn.onClick.Add(onHelpClick);
            this.m_n5.text = common.getLanguageString("@CumulativeConsumptionTitle");
            this.m_n45.text = common.getLanguageString("@CumulativeConsumption");
            this.m_n38.text = common.getLanguageString("@ActivityDays");
            // Clears rows left over from an earlier visit before any data arrives.
            this.m_n11.RemoveChildrenToPool();
            EventDispatcher.AddEventListener(Events.ActivityEvents.UpdateAccumuConsumeInfo, refreshPage);
           
            getPageInfo();
        }

        private void onHelpClick()
        {
            PageManager.ShowHelpWindow("HelpMarketItem");
        }

        public void OnExit()
        {
            this.m_help_btn.onClick.Remove(onHelpClick);
            EventDispatcher.RemoveEventListener(Events.ActivityEvents.UpdateAccumuConsumeInfo, refreshPage);
        }

        /// <summary>
        /// 获取累计消耗活动界面信息。
        /// </summary>
        private void getPageInfo()
        {
			AcitivityService.Instance.AccConsumeInfo();
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        private void refreshPage()
        {
            var accData = ActivityModel.instance.accumulativeConsume;
            m_n47.text = common.second2DateString(accData.SurplusTime);
            m_n46.text = accData.AccConsumeGold + "";

            m_n11.RemoveChildrenToPool ();
            int arrowLately = -1;
            // Tier ids run from 1 to dataMap.Count, so the config keys must be exactly 1..Count,
            // and gotIds must accept each of them.
            for (int awardCfgID = 1; awardCfgID <= AccConsumeData.dataMap.Count; awardCfgID++)
            {
                var item = m_n11.AddItemFromPool("ui://s1wceum4w5ou3") as UI_LeiJiXiaoHaoXiaoKuang;

                // Example: with tiers needing 100, 500 and 1000, 600 consumed and tier 1 already
                // taken, the states are 1, 0 and -1, and arrowLately becomes 1, the zero-based row
                // of tier 2.
                int state = 0;
                if (accData.gotIds[awardCfgID])
                {
                    state = 1;//已领取
                }
                else if (accData.AccConsumeGold >= AccConsumeData.dataMap[awardCfgID].sum)
                {
                    state = 0;//可领取
                    // Only the first claimable tier is recorded; subtracting one turns the 1-based
                    // tier id into the list's 0-based row index.
                    if (arrowLately == -1)
                    {
                        arrowLately = awardCfgID - 1;
                    }
                }
                else
                {
                    state = -1;//未达成
                }
                // This sits inside the loop, so once a claimable tier is found the scroll is
                // repeated on every later iteration, always to the same row.
                if (arrowLately != -1)
                {
					m_n11.ScrollToView(arrowLately);
                }
				// The tier's config entry is passed with its id so the row can show the
				// requirement and rewards and claim by id.
				item.setData(awardCfgID, AccConsumeData.dataMap[awardCfgID], state);
            }
        }
    }
}
