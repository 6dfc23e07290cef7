/*
 * Shows an equipment's current attributes next to those of its evolution target, plus the
 * materials the evolution needs, and asks for the evolution through an event. The equipment id
 * arrives with the RefreshEvolution event and is kept in _currId. RefreshAfterEvolution redraws
 * from that stored id, and the evolve button sends the same id with ReqEvolution. Controller m_c1
 * switches pages: index 0 when a target config exists, index 1 when it does not. Click handlers
 * and event listeners are added in OnInit and removed in Dispose.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using UnityEngine;
namespace UI.taozhuang
{
    public class UI_TaoZhuangJinHua_win : WindowEx
    {
        public const string URL = "ui://lwkhk522ggy60";

        /// <summary>
        /// Page controller: 0 shows current versus target, 1 is used when the equipment has no
        /// evolution target.
        /// </summary>
        public Controller m_c1;
        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n45;
        public GImage m_n2;
        public GTextField m_n3;
        public GComponent m_n4;
        public GComponent m_n10;
        public GTextField m_n11;
        public GComponent m_n15;
        public GComponent m_n16;
        public GImage m_n25;
        public GImage m_n26;
        public GImage m_n27;
        public GImage m_n28;
        public GTextField m_n29;
        public GComponent m_n44;
        public GTextField m_n41;
        public GComponent m_n42;
        public GList m_n46;
        public GList m_n51;
        public GList m_n52;
        public GTextField m_n53;
        /// <summary>
        /// Id of the equipment last shown. It stays 0 until the first RefreshEvolution event, so an
        /// earlier Refresh or evolve click would use 0.
        /// </summary>
        private long _currId;
        public UI_TaoZhuangJinHua_win()
        {
        }

        public static UI_TaoZhuangJinHua_win CreateInstance()
        {
            return (UI_TaoZhuangJinHua_win)UIPackage.CreateObject("taozhuang", "套装进化_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n45 = (GImage)GetChildAt(2);
            m_n2 = (GImage)GetChildAt(3);
            m_n3 = (GTextField)GetChildAt(4);
            m_n4 = (GComponent)GetChildAt(5);
            m_n10 = (GComponent)GetChildAt(6);
            m_n11 = (GTextField)GetChildAt(7);
            m_n15 = (GComponent)GetChildAt(8);
            m_n16 = (GComponent)GetChildAt(9);
            m_n25 = (GImage)GetChildAt(10);
            m_n26 = (GImage)GetChildAt(11);
            m_n27 = (GImage)GetChildAt(12);
            m_n28 = (GImage)GetChildAt(13);
            m_n29 = (GTextField)GetChildAt(14);
            m_n44 = (GComponent)GetChildAt(15);
            m_n41 = (GTextField)GetChildAt(16);
            m_n42 = (GComponent)GetChildAt(17);
            m_n46 = (GList)GetChildAt(18);
            m_n51 = (GList)GetChildAt(19);
            m_n52 = (GList)GetChildAt(20);
            m_n53 = (GTextField)GetChildAt(21);
        }


        #region methods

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

        private void InitComponent()
        {
            // Bounce is turned off on the material list and on both attribute lists.
            m_n46.scrollPane.bouncebackEffect = false;
            m_n51.scrollPane.bouncebackEffect = false;
            m_n52.scrollPane.bouncebackEffect = false;
        }
        private void InitText()
        {
            m_n3.text = common.getLanguageString("@Zhuangbeixiangqing_text10");
            m_n29.text = common.getLanguageString("@EvolutionNeedMaterial");
            m_n41.text = common.getLanguageString("@CancelWithBlank");
            m_n11.text = common.getLanguageString("@Evolution");
            m_n53.text = common.getLanguageString("@MaxEvolution");
        }
        private void AddClick()
        {
            m_n4.onClick.Add(OnClickClose);
            // Two separate components both close the window.
            m_n44.onClick.Add(OnClickClose);
            m_n10.onClick.Add(OnClickEvolution);
        }
        private void DelClick()
        {
            m_n4.onClick.Remove(OnClickClose);
            m_n44.onClick.Remove(OnClickClose);
            m_n10.onClick.Remove(OnClickEvolution);
        }
        private void AddEvent()
        {
            EventDispatcher.AddEventListener<long>(Events.UIEvents.Suit.RefreshEvolution, RefreshEvolution);
            EventDispatcher.AddEventListener(Events.UIEvents.Suit.RefreshAfterEvolution, Refresh);
        }
        private void DelEvent()
        {
            EventDispatcher.RemoveEventListener<long>(Events.UIEvents.Suit.RefreshEvolution, RefreshEvolution);
            EventDispatcher.RemoveEventListener(Events.UIEvents.Suit.RefreshAfterEvolution, Refresh);
        }

        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_TaoZhuangJinHua_win");
        }
        private void OnClickEvolution()
        {
            // Sends the stored id, so the request always targets the equipment last passed to
            // RefreshEvolution.
            EventDispatcher.TriggerEvent<long>(Events.EquipSuit.ReqEvolution, _currId);
        }

        private void Refresh()
        {
            // Redraws the equipment already shown, for the event that carries no id.
            RefreshEvolution(_currId);
        }
        private void RefreshEvolution(long equipId)
        {
            // The id is stored first, so a later Refresh or evolve click uses it.
            _currId = equipId;
            var info = UserEquipManager.getUserEquipById(equipId);
            var cfg = EquipManager.getEquipCfgById(info.EquipId);
            // The target config is looked up through the current config's evolutionTargetId; a
            // null result selects page 1 below.
            var cfg2 = EquipManager.getEquipCfgById(cfg.evolutionTargetId);

            PageManager.ShowEquip(m_n15, cfg, true, false);
            string split = ",";
            // getInitAttr returns the attributes joined by the separator. Splitting on ',' and
            // skipping empty entries turns "A,B," into two rows.
            string initAttr = EquipManager.getInitAttr(cfg.id, split, info.Strength, cfg.quality, true);
            string[] initAttrList = initAttr.Split(new char[] { ',' });
            // Returns the previous rows to the pool before rebuilding, so repeated refreshes do
            // not pile up rows.
            m_n51.RemoveChildrenToPool();
            UI_AttrDesc item;
            for (int i = 0; i < initAttrList.Length; i++)
            {
                if (string.IsNullOrEmpty(initAttrList[i])) continue;
                item = m_n51.AddItemFromPool() as UI_AttrDesc;
                item.m_n0.text = initAttrList[i];
            }
            // After the attribute rows, one more row is always added for the extra property.
            item = m_n51.AddItemFromPool() as UI_AttrDesc;
            item.m_n0.text = common.getLanguageString("@AdditionalAttr", cfg.extraProperty);

            // The early return leaves the target list and the material list with whatever they
            // last held; page 1 of the controller decides what is visible.
            if (cfg2 == null)
            {
                m_c1.SetSelectedIndex(1);
                return;
            }
            m_c1.SetSelectedIndex(0);

            PageManager.ShowEquip(m_n16, cfg2, true, false);
            // The target's attributes are computed with the current equipment's Strength, so both
            // columns use the same strength.
            string initAttr2 = EquipManager.getInitAttr(cfg2.id, split, info.Strength, cfg2.quality, true);
            string[] initAttrList2 = initAttr2.Split(new char[] { ',' });
            m_n52.RemoveChildrenToPool();
            for (int i = 0; i < initAttrList2.Length; i++)
            {
                if (string.IsNullOrEmpty(initAttrList2[i])) continue;
                item = m_n52.AddItemFromPool() as UI_AttrDesc;
                item.m_n0.text = initAttrList2[i];
            }
            item = m_n52.AddItemFromPool() as UI_AttrDesc;
            item.m_n0.text = common.getLanguageString("@AdditionalAttr", cfg2.extraProperty);

            // Materials come from the current config's evolution list, one row per entry.
            m_n46.RemoveChildrenToPool();
            for (int i = 0; i < cfg.evolution.Count; i++)
            {
                UI_MaterialDetail item2 = m_n46.AddItemFromPool() as UI_MaterialDetail;
                item2.Init(cfg.evolution[i]);
            }
        }
        #endregion
    }
}
