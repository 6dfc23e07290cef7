/*
 * A list row bound to one PvpConfigData entry: setData writes its name, time text and background
 * url into child widgets and, when autoJoin is 1, wires the auto-join toggle. Clicking the toggle
 * raises ReqAutoJoin. The toggle's checked state is set only when the RefreshAutoState event
 * fires, and it is read from WorldBossManager.Instance.IsAutoJoin. Dispose removes that event
 * listener.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Util;
using UnityEngine;


namespace UI.tuanzhan_a
{
    /// <summary>
    /// Generated from FairyGUI Editor.
    /// 
    /// Window Name: Untitled
    /// </summary>
    public class UI_k : GComponent
    {
        public const string URL = "ui://zk8hnj1isikn2";

        public Controller m_c1;
        public GImage m_n1;
        public GImage m_n12;
        public GLoader m_n2;
        public GImage m_n0;
        public GImage m_n4;
        public GTextField m_n5;
        public GImage m_n8;
        public GTextField m_n10;
        public GImage m_n21;
        public GImage m_n11;
        public GTextField m_n13;
        public GComponent m_n14;
        public GTextField m_n15;
        public GTextField m_n16;
        public GTextField m_n17;
        public GTextField m_n18;
        public GComponent m_n19;
        public GTextField m_n20;

        /// <summary>
        /// The entry last passed to setData; UI_tuanzhan01_win reads it from the clicked row to
        /// decide which activity to enter.
        /// </summary>
        public PvpConfigData data;

        public static UI_k CreateInstance()
        {
            return (UI_k)UIPackage.CreateObject("tuanzhan_a", "k");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The controller and children are bound by position, not by name, so m_n12 is child 1
            // and m_n21 is child 8. Reordering children in the package makes these explicit casts
            // throw InvalidCastException or bind the wrong widget.
            m_c1 = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n12 = (GImage)GetChildAt(1);
            m_n2 = (GLoader)GetChildAt(2);
            m_n0 = (GImage)GetChildAt(3);
            m_n4 = (GImage)GetChildAt(4);
            m_n5 = (GTextField)GetChildAt(5);
            m_n8 = (GImage)GetChildAt(6);
            m_n10 = (GTextField)GetChildAt(7);
            m_n21 = (GImage)GetChildAt(8);
            m_n11 = (GImage)GetChildAt(9);
            m_n13 = (GTextField)GetChildAt(10);
            m_n14 = (GComponent)GetChildAt(11);
            m_n15 = (GTextField)GetChildAt(12);
            m_n16 = (GTextField)GetChildAt(13);
            m_n17 = (GTextField)GetChildAt(14);
            m_n18 = (GTextField)GetChildAt(15);
            m_n19 = (GComponent)GetChildAt(16);
            m_n20 = (GTextField)GetChildAt(17);
        }
        public void setData(PvpConfigData data)
        {
            this.data = data;
            m_n5.text = data.name;
            // Any autoJoin value other than 1, including 0, hides the auto-join label and toggle,
            // and this method never makes them visible again.
            if (data.autoJoin != 1)
            {
                m_n13.visible = false;
                m_n14.visible = false;
            }
            else
            {
                // Handlers are added here and released only on Dispose, so calling setData twice
                // on a pooled row stacks duplicate click and event handlers.
                m_n14.onClick.Add(OnClickAutoJoin);
                EventDispatcher.AddEventListener(Events.UIEvents.WorldBoss.RefreshAutoState, RefreshAutoState);
            }
            m_n10.text = data.timeDesc;
            m_n2.url = data.bgUrl;
        }

        private void OnClickAutoJoin(EventContext e)
        {
            // Stops the click from bubbling to the row, whose own onClick handler in the list
            // window would otherwise also open the activity.
            e.StopPropagation();
            EventDispatcher.TriggerEvent(Events.WorldBoss.ReqAutoJoin);
        }

        private void RefreshAutoState()
        {
            (m_n14 as GButton).selected = WorldBossManager.Instance.IsAutoJoin;
        }

        public override void Dispose()
        {
            // Removed unconditionally, even for rows whose setData never added the listener.
            EventDispatcher.RemoveEventListener(Events.UIEvents.WorldBoss.RefreshAutoState, RefreshAutoState);
            base.Dispose();
        }


    }
}
