/*
 * Cumulative recharge activity panel. ConstructFromXML binds the children by position. OnEnter
 * clears the tier list, sets localized labels, wires the recharge button, subscribes refreshPage
 * to UpdateAccRechageInfo and then asks AcitivityService for the activity info. When that event
 * fires, refreshPage reads ActivityModel.instance.accRechageModel and builds one
 * UI_MeiRiFanLiXiaoKuang row per AccRechageData entry, each marked claimed, claimable or locked.
 * OnExit must follow OnEnter so that the event listener is removed.
 */
using Welrovo.Util;
using FairyGUI;
using Welrovo.GameData;
using ProtoBuf;
namespace UI.Activity_accumulativeRecharge
{
    public class UI_AccumulativeRecharge : GComponent
    {
        public GImage m_n0;
        public GComponent m_n1;
		public GImage m_n2;
		public GLoader m_n3;
		public GImage m_n20;
		public GImage m_n5;
		public GTextField m_n6;
		public GImage m_n7;
		public GList m_n8;
		public GComponent m_n9;
		public GImage m_n10;
		public GTextField m_n11;
		public GTextField m_n12;
		public GImage m_n13;
		public GComponent m_n14;
		public GTextField m_n15;
		public GTextField m_n16;
		public GComponent m_n18;
		public GTextField m_n19;

		public GComponent m_help_btn;

        public const string URL = "ui://tk8862nzopdz0";

        public static UI_AccumulativeRecharge CreateInstance()
        {
            return (UI_AccumulativeRecharge)UIPackage.CreateObject("Activity_accumulativeRecharge", "AccumulativeRecharge");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            // Binding is by child index, so the field suffixes need not match the index: m_n20 is
            // child 4 and m_n18 is child 17. Reordering children in the package breaks these
            // casts.
            m_n0 =(GImage) this.GetChildAt(0);
            m_n1 =(GComponent) this.GetChildAt(1);
            m_n2 =(GImage) this.GetChildAt(2);
            m_n3 =(GLoader) this.GetChildAt(3);
            m_n20 =(GImage) this.GetChildAt(4);
            m_n5 =(GImage) this.GetChildAt(5);
            m_n6 =(GTextField) this.GetChildAt(6);
            m_n7 =(GImage) this.GetChildAt(7);
            m_n8 =(GList) this.GetChildAt(8);
            m_n9 =(GComponent) this.GetChildAt(9);
            m_n10 =(GImage) this.GetChildAt(10);
            m_n11 =(GTextField) this.GetChildAt(11);
            m_n12 =(GTextField) this.GetChildAt(12);
            m_n13 =(GImage) this.GetChildAt(13);
            m_n14 =(GComponent) this.GetChildAt(14);
            m_n15 =(GTextField) this.GetChildAt(15);
            m_n16 =(GTextField) this.GetChildAt(16);
            m_n18 =(GComponent) this.GetChildAt(17);
            m_n19 =(GTextField) this.GetChildAt(18);
            m_help_btn =(GComponent) this.GetChildAt(19);
        }
        public void OnEnter() {
            // Empties the list before the request so that rows from an earlier visit are not shown
            // while new data is awaited.
            m_n8.RemoveChildrenToPool();
            m_n6.text = common.getLanguageString("@CumulativeRechargeTitle");
            m_n11.text = common.getLanguageString("@CD");
            m_n16.text = common.getLanguageString("@CumulativeRechargeAmount");
            m_n19.text = common.getLanguageString("@DecisiveRecharge");
            m_n18.onClick.Add(onRechageClick);
            // Subscribed before getPageInfo so that the update raised for this request reaches
            // refreshPage; OnExit removes it.
            EventDispatcher.AddEventListener(Events.ActivityEvents.UpdateAccRechageInfo, refreshPage);
            getPageInfo();
        }

        private void onRechageClick() {
            UIManager.Instance.OpenWindow("UI_ChongZhi_win", false, true);
        }
        public void OnExit() {
            // Without this, refreshPage would keep running on update events after the panel is
            // left.
            EventDispatcher.RemoveEventListener(Events.ActivityEvents.UpdateAccRechageInfo, refreshPage);
        }

        private void getPageInfo()
        {
            AcitivityService.Instance.getAccRechargeInfo();
        }

        private void refreshPage()
        {
            AccumulativeRechargeModel model = ActivityModel.instance.accRechageModel;
            m_n12.text=common.second2DateString(model.SurplusTime,false); 
            m_n15.text=model.AccRechargeGold + "";

            m_n8.RemoveChildrenToPool();
            // -1 means no claimable tier has been seen yet; otherwise this holds the zero-based
            // list position of the first claimable tier.
            int scrollIndex = -1;
            // Config ids are read as 1 through Count, so every key in that range must exist in
            // dataMap.
            for(int i = 1;i<=GameData<AccRechageData>.dataMap.Count;i++)
            {
                UI_MeiRiFanLiXiaoKuang item = (m_n8.AddItemFromPool(UI_MeiRiFanLiXiaoKuang.URL) as UI_MeiRiFanLiXiaoKuang);
                // State passed to the row: 1 already claimed, 0 claimable, -1 total not reached.
                // Example: 500 gold with sums 100, 300 and 600, and tier 1 claimed, gives states
                // 1, 0 and -1 and scrollIndex 1.
                int state = 0;
                if(model.gotIds[i])
                {
                    state = 1;
                }
                else if(model.AccRechargeGold>=GameData<AccRechageData>.dataMap[i].sum)
                {
                    state = 0;
                    if(scrollIndex==-1)
                    {
                        scrollIndex=i-1;
                    }
                }
                else
                {
                    state=-1;
                }
                if(scrollIndex!=-1)
                {
                    // Keeps the first claimable row in view.
                    m_n8.ScrollToView(scrollIndex);
                }
                 item.setData(i,GameData<AccRechageData>.dataMap[i],state);
            }
        }

    }
}
