/*
 * Shows the equipment currently chosen for decomposition in a grid of eight slots and turns the
 * window's buttons into events. OnInit sets the static texts, disables list bounce, wires three
 * click handlers and subscribes to the RefreshDecompose event; Dispose removes the handlers and
 * the subscription. Refresh runs each time the window is shown and whenever RefreshDecompose
 * fires. It reads the selected ids from EquipSuitManager and redraws the slots from them. The
 * buttons change no state here: they only trigger the QuickChoose or ReqDecompose events.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using UnityEngine;


namespace UI.taozhuang
{
    public class UI_TaoZhuangFenJie_win : WindowEx
    {
        /// <summary>
        /// Package resource URL of this window's component.
        /// </summary>
        public const string URL = "ui://lwkhk522ggy62";

        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n45;
        public GImage m_n2;
        public GTextField m_n3;
        public GComponent m_n4;
        public GComponent m_n10;
        public GTextField m_n11;
        public GComponent m_n51;
        public GTextField m_n41;
        public GComponent m_n42;
        public GList m_n52;
        public GTextField m_n53;
        public UI_TaoZhuangFenJie_win()
        {
        }

        public static UI_TaoZhuangFenJie_win CreateInstance()
        {
            // The direct cast throws if the created object is not this class, so the package item
            // must stay bound to UI_TaoZhuangFenJie_win.
            return (UI_TaoZhuangFenJie_win)UIPackage.CreateObject("taozhuang", "套装分解_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are bound by position, so this order must match the child order in the
            // layout; a different type at an index makes the cast throw.
            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n45 = (GImage)GetChildAt(2);
            m_n2 = (GImage)GetChildAt(3);
            m_n3 = (GTextField)GetChildAt(4);
            m_n4 = (GComponent)GetChildAt(5);
            m_n10 = (GComponent)GetChildAt(6);
            m_n11 = (GTextField)GetChildAt(7);
            m_n51 = (GComponent)GetChildAt(8);
            m_n41 = (GTextField)GetChildAt(9);
            m_n42 = (GComponent)GetChildAt(10);
            m_n52 = (GList)GetChildAt(11);
            m_n53 = (GTextField)GetChildAt(12);
        }
        #region methods

        /// <summary>
        /// Text and click wiring use the fields bound in ConstructFromXML, so they must run after
        /// base.OnInit.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            InitComponent();
            InitText();
            AddClick();
            AddEvent();
        }

        public override void Dispose()
        {
            base.Dispose();
            DelClick();
            DelEvent();
        }

        protected override void OnShown()
        {
            base.OnShown();
            Refresh();
        }


        private void InitComponent()
        {
            // Turns off bounce when the slot list is scrolled past its ends.
            m_n52.scrollPane.bouncebackEffect = false;
        }
        private void InitText()
        {
            m_n3.text = common.getLanguageString("@Zhuangbeixiangqing_text11");
            m_n53.text = common.getLanguageString("@ChoseOneToDecompose");
            m_n41.text = common.getLanguageString("@AKeyInto");
            m_n11.text = common.getLanguageString("@Decomposition");
        }
        private void AddClick()
        {
            m_n4.onClick.Add(OnClickClose);
            m_n51.onClick.Add(OnClickOneKey);
            m_n10.onClick.Add(OnClickDecompose);
        }
        private void DelClick()
        {
            m_n4.onClick.Remove(OnClickClose);
            m_n51.onClick.Remove(OnClickOneKey);
            m_n10.onClick.Remove(OnClickDecompose);
        }
        private void AddEvent()
        {
            // The listener is added once here and removed only in Dispose, so Refresh also runs
            // while the window is hidden.
            EventDispatcher.AddEventListener(Events.UIEvents.Suit.RefreshDecompose, Refresh);
        }
        private void DelEvent()
        {
            EventDispatcher.RemoveEventListener(Events.UIEvents.Suit.RefreshDecompose, Refresh);
        }

        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_TaoZhuangFenJie_win");
        }
        private void OnClickOneKey()
        {
            EventDispatcher.TriggerEvent(Events.EquipSuit.QuickChoose);
        }
        private void OnClickDecompose()
        {
            EventDispatcher.TriggerEvent(Events.EquipSuit.ReqDecompose);
        }

        /// <summary>
        /// Slot i shows the i-th selected equipment; each slot after the last selected one is reset
        /// with null.
        /// </summary>
        private void Refresh()
        {
            var ids = EquipSuitManager.Instance.SelectedEquipments;
            for (int i = 0; i < ids.Count; i++)
            {
                var info = UserEquipManager.getUserEquipById(ids[i]);
                var cfg = EquipManager.getEquipCfgById(info.EquipId);
                // The list must already hold as many children as it has slots to fill, because
                // children are read by index and none are created here.
                var item = m_n52.GetChildAt(i) as UI.CommonUI.UI_TuBiaoKuang2;
                item.InitForSuit(info);
            }
            // Clears the unused slots up to eight; with three selected, slots 0–2 are filled and
            // 3–7 are cleared. When eight or more are selected, this loop does not run.
            for (int i = ids.Count; i < 8; i++)
            {
                var item = m_n52.GetChildAt(i) as UI.CommonUI.UI_TuBiaoKuang2;
                item.InitForSuit(null);
            }
        }
        #endregion
    }
}
