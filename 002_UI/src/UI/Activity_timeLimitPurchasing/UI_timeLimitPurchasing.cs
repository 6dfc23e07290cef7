/*
 * Shows the time-limited purchase panel, with a countdown and a list of purchase entries. OnEnter
 * asks AcitivityService for the data, subscribes Refresh to the RefreshTimeLimit event, clears the
 * list and sets the localized labels. Refresh does the real work when the event fires. It reads
 * leftTime and ItemDetail from ActivityModel, starts a per-minute countdown on TimerHeap, and
 * fills the list from its pool. OnExit removes the event subscription.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using UnityEngine;

namespace UI.Activity_timeLimitPurchasing
{
    public class UI_timeLimitPurchasing : FairyGUI.GComponent
    {
        public const string URL = "ui://sjoy9yi1cd5d0";

        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n3;
        public FairyGUI.GImage m_n4;
        public FairyGUI.GTextField m_n5;
        public FairyGUI.GImage m_n19;
        public FairyGUI.GLoader m_n7;
        public FairyGUI.GImage m_n9;
        public FairyGUI.GList m_n10;
        public FairyGUI.GComponent m_n20;
        public FairyGUI.GTextField m_n12;
        public FairyGUI.GTextField m_n13;
        /// <summary>
        /// Handle returned by TimerHeap.AddTimer. Refresh deletes it before starting another, so
        /// repeated refresh events don't leave several countdowns running at once.
        /// </summary>
        private uint _timer;
        public UI_timeLimitPurchasing()
            : base()
        {
        }

        /// <summary>
        /// Builds the component from its package and component name. The cast succeeds only if that
        /// component is created as this class.
        /// </summary>
        public static UI_timeLimitPurchasing CreateInstance()
        {
            return (UI_timeLimitPurchasing)UIPackage.CreateObject("Activity_timeLimitPurchasing", "timeLimitPurchasing");
        }

        /// <summary>
        /// Binds fields by child position 0 to 10, so the order must match the component layout. If
        /// a child moves, the cast at that index throws InvalidCastException.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (FairyGUI.GImage)(this.GetChildAt(0));
            m_n3 = (FairyGUI.GImage)(this.GetChildAt(1));
            m_n4 = (FairyGUI.GImage)(this.GetChildAt(2));
            m_n5 = (FairyGUI.GTextField)(this.GetChildAt(3));
            m_n19 = (FairyGUI.GImage)(this.GetChildAt(4));
            m_n7 = (FairyGUI.GLoader)(this.GetChildAt(5));
            m_n9 = (FairyGUI.GImage)(this.GetChildAt(6));
            m_n10 = (FairyGUI.GList)(this.GetChildAt(7));
            m_n20 = (FairyGUI.GComponent)(this.GetChildAt(8));
            m_n12 = (FairyGUI.GTextField)(this.GetChildAt(9));
            m_n13 = (FairyGUI.GTextField)(this.GetChildAt(10));
        }
        public void OnEnter()
        {
            // The request is sent before the listener is added two lines later, so Refresh handles
            // only replies that arrive after OnEnter returns.
            GetInfo();

            EventDispatcher.AddEventListener(Events.UIEvents.ActivityEvents.RefreshTimeLimit, Refresh);

            // Empties the list at once, so entries from a previous visit are not shown while
            // waiting for the refresh event.
            m_n10.RemoveChildren();

            m_n5.text = common.getLanguageString("@TimeLimitPurchase");
            m_n12.text = common.getLanguageString("@ActivitySurplusTime");

        }

        public void OnExit()
        {
            EventDispatcher.RemoveEventListener(Events.UIEvents.ActivityEvents.RefreshTimeLimit, Refresh);

        }

        private void GetInfo()
        {
            AcitivityService.Instance.GetTimeLimitPurchase();
        }

        private void Refresh()
        {
            TimerHeap.DelTimer(_timer);

            var leftTime = ActivityModel.instance.timeLimitPurchasingModel.TimeLimieItems.leftTime;
            m_n13.text = common.second2DateString(leftTime);

            if (leftTime > 0)
            {
                m_n12.visible = true;
                m_n13.visible = true;

                // The first tick fires after 60000 ms and then every 60000 ms. The lambda changes
                // the captured local leftTime, not the model, and leftTime is counted in seconds.
                // For example, 150 shows 90, then 30, then 0, and at 0 the timer is deleted.
                _timer = TimerHeap.AddTimer(60 * 1000, 60 * 1000, () =>
                {
                    leftTime -= 60;
                    // Clamps at zero, so the last tick never shows a negative time even when
                    // leftTime is not a multiple of 60.
                    leftTime = leftTime < 0 ? 0 : leftTime;
                    m_n13.text = common.second2DateString(leftTime);

                    if (leftTime <= 0)
                    {
                        TimerHeap.DelTimer(_timer);
                    }
                });
            }
            else
            {
                m_n12.visible = false;
                m_n13.visible = false;
            }

            // Returns the current entries to the list's pool, so AddItemFromPool below can reuse
            // them instead of creating new ones.
            m_n10.RemoveChildrenToPool();
            for (int i = 0; i < ActivityModel.instance.timeLimitPurchasingModel.ItemDetail.Count; i++)
            {
                // One entry for each ItemDetail element, in the same order. The `as` cast leaves
                // kuang null if the list's default item is another type.
                UI_XianShiXianGouXiaoKuang kuang = m_n10.AddItemFromPool() as UI_XianShiXianGouXiaoKuang;
                kuang.Init(ActivityModel.instance.timeLimitPurchasingModel.ItemDetail[i]);
            }
        }
    }
}
