/*
 * Runs the smelting window, which keeps up to six chosen equipment ids in mSelectIds and shows
 * them in six icon slots. Each time it is shown, it auto-selects equipment from UserEquipManager,
 * redraws the slots, and sends a smelt-info request. A RefreshSmelt event repeats the auto-select
 * and redraw. Clicking a filled slot deselects it, while clicking an empty slot opens a picker
 * whose callback fills the slot remembered in currentIndex. The smelt button sends every selected
 * id in one packet.
 */
using Welrovo.GameData;
using System.Collections.Generic;
using Welrovo.Util;
using ProtoBuf;
using FairyGUI;

namespace UI.tiejiangpu
{
    public class UI_tiejiangpu : WindowEx
    {
        public const string URL = "ui://hzncre6enrip0";

        public GImage m_n3;
        public GImage m_n2;
        public GImage m_n1;
        public GComponent m_n5;
        public GTextField m_n6;
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GTextField m_n10;
        public GComponent m_n28;
        public GComponent m_n11;
        public GComponent m_n12;
        public GTextField m_n13;
        public GComponent m_n25;
        public GTextField m_n14;
        public GComponent m_n16;
        public GComponent m_n17;
        public GComponent m_n18;
        public GComponent m_n19;
        public GComponent m_n20;
        public GComponent m_n21;
        public GTextField m_n22;
        public GTextField m_n24;
        public GTextField m_n27;
        public GTextField m_n29;
        public GComponent m_n30;
        public GComponent m_n31;

        /// <summary>
        /// Holds the six slot components, assigned in OnInit. The slot order there is m_n16, m_n17,
        /// m_n20, m_n21, m_n18, m_n19, so the slot index does not follow the field numbering.
        /// </summary>
        GComponent[] kuang;

        /// <summary>
        /// ClickButton sets this before it opens the picker, and OnCallBack reads it to choose the
        /// slot to fill. Refresh resets it to 0, and a successful pick sets it to -1.
        /// </summary>
        private int currentIndex = 0; //点到的第几个框

        /// <summary>
        /// Selected ids kept in order. Refresh fills the slots from this list in order, so it alone
        /// decides what the slots show after a redraw.
        /// </summary>
        private List<long> mSelectIds = new List<long>();

        public static UI_tiejiangpu CreateInstance()
        {
            return (UI_tiejiangpu)UIPackage.CreateObject("tiejiangpu", "tiejiangpu");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // Children are bound by display index 0 to 26, so this order must match the package's
            // child order.
            base.ConstructFromXML(xml);
            m_n3 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
            m_n1 = (GImage)GetChildAt(2);
            m_n5 = (GComponent)GetChildAt(3);
            m_n6 = (GTextField)GetChildAt(4);
            m_n7 = (GImage)GetChildAt(5);
            m_n8 = (GImage)GetChildAt(6);
            m_n9 = (GImage)GetChildAt(7);
            m_n10 = (GTextField)GetChildAt(8);
            m_n28 = (GComponent)GetChildAt(9);
            m_n11 = (GComponent)GetChildAt(10);
            m_n12 = (GComponent)GetChildAt(11);
            m_n13 = (GTextField)GetChildAt(12);
            m_n25 = (GComponent)GetChildAt(13);
            m_n14 = (GTextField)GetChildAt(14);
            m_n16 = (GComponent)GetChildAt(15);
            m_n17 = (GComponent)GetChildAt(16);
            m_n18 = (GComponent)GetChildAt(17);
            m_n19 = (GComponent)GetChildAt(18);
            m_n20 = (GComponent)GetChildAt(19);
            m_n21 = (GComponent)GetChildAt(20);
            m_n22 = (GTextField)GetChildAt(21);
            m_n24 = (GTextField)GetChildAt(22);
            m_n27 = (GTextField)GetChildAt(23);
            m_n29 = (GTextField)GetChildAt(24);
            m_n30 = (GComponent)GetChildAt(25);
            m_n31 = (GComponent)GetChildAt(26);
        }

        protected override void OnInit()
        {
            base.OnInit();
            m_n5.onClick.Add(Close);
            m_n11.onClick.Add(BuildEquip);
            m_n28.onClick.Add(BuildGodEquip);
            m_n25.onClick.Add(OnMultiSmelt);
            m_n12.onClick.Add(SmeltSelectEquip);
            m_n31.onClick.Add(Help);
            m_n6.text = common.getLanguageString("@Tiejiangpu_text1");
            m_n10.text = common.getLanguageString("@Tiejiangpu_text2");
            m_n13.text = common.getLanguageString("@Tiejiangpu_text3");
            m_n27.text = common.getLanguageString("@Tiejiangpu_text4");
            m_n29.text = common.getLanguageString("@Tiejiangpu_text5");
            m_n14.text = common.getLanguageString("@Tiejiangpu_text6");
            m_n24.text = common.getLanguageString("@Tiejiangpu_text7");
            // Each slot is cast to GButton in the loop, so any slot that is not a button throws
            // there.
            GComponent[] btns = new GComponent[] { m_n16, m_n17, m_n20, m_n21, m_n18, m_n19 };
            foreach (GButton btn in btns)
            {
                btn.onClick.Add(ClickButton);
            }
            kuang = btns;
            EventDispatcher.AddEventListener(Events.UIEvents.RefreshSmelt, onAutoFilterAndRefresh);
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n5.onClick.Remove(Close);
            m_n11.onClick.Remove(BuildEquip);
            m_n28.onClick.Remove(BuildGodEquip);
            m_n25.onClick.Remove(OnMultiSmelt);
            m_n12.onClick.Remove(SmeltSelectEquip);
            EventDispatcher.RemoveEventListener(Events.UIEvents.RefreshSmelt, onAutoFilterAndRefresh);
        }

        protected override void OnShown()
        {
            onAutoFilterAndRefresh();
            getSmeltEquipInfo();
            // m_n30 is shown only while activity 17 is reported open, and this is checked again on
            // each show.
            m_n30.visible = HPOpenActivitySyncSProcess.isActivityOpen(17);
        }

        void onAutoFilterAndRefresh()
        {
            onAutoFilter();
            Refresh();
        }

        private void OnMultiSmelt()
        {
            // The callback passed here triggers the item ShortCut event with false.
            UIManager.Instance.OpenWindow("UI_yijianmaichu", WindowType.CenterScreenWindow, () =>
            {
                EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Item.ShortCut, false);
            }, false);
        }

        public void onAutoFilter()
        {
            // Keeps only the first six candidates: ten candidates give six ids, and four give all
            // four. Clearing the list first also drops any ids picked by hand.
            List<long> ids = UserEquipManager.getEquipIdsForSmelt(true);
            int count = 6;
            if (count > ids.Count) count = ids.Count;
            mSelectIds.Clear();
            for (int i = 0; i < count; ++i)
            {
                mSelectIds.Add(ids[i]);
            }
        }

        public void Close()
        {
            UIManager.Instance.CloseWindow("UI_tiejiangpu");
        }

        public void Refresh()
        {
            // All six slots are cleared first, so slots left from an earlier, longer selection do
            // not keep stale equipment.
            for (int i = 0; i < 6; ++i)
            {
                UI.CommonUI.UI_TuBiaoKuang2 _item = kuang[i] as UI.CommonUI.UI_TuBiaoKuang2;
                _item.SetClickEquipText(common.getLanguageString("@ClickToSelect"));
                _item.Reset();
            }
            int num = 0;
            // Ids whose equipment cannot be found are skipped without using a slot. For example,
            // with ids a, b, c where b is missing, a goes to slot 0 and c to slot 1.
            foreach (long id in mSelectIds)
            {
                var equip = UserEquipManager.getUserEquipById(id);
                if (equip == null) continue;
                UI.CommonUI.UI_TuBiaoKuang2 item = kuang[num] as UI.CommonUI.UI_TuBiaoKuang2;
                item.Init(equip);
                num++;
            }
            currentIndex = 0;
            // Shows the player's current smelt value from the basic user info.
            m_n22.text = Welrovo.Game.ServerDataManager.instance.getUserBasicInfo().SmeltValue.ToString();
        }


        public void SmeltSelectEquip()
        {
            // Every selected id goes into one packet. With nothing selected, the packet carries no
            // ids.
            ProtoFiles.HPEquipSmelt packet = new ProtoFiles.HPEquipSmelt();
            foreach (long id in mSelectIds)
            {
                packet.EquipId.Add(id);
            }
            Welrovo.Game.ServerProxy.Instance.SendPakcet(packet);
        }

        /// <summary>
        /// 装备模板铸造
        /// </summary>
        public void BuildEquip()
        {
            UIManager.Instance.OpenWindow("UI_tiejiangpu2");
        }

        /// <summary>
        /// 神器打造
        /// </summary>
        public void BuildGodEquip()
        {
            UIManager.Instance.OpenWindow("UI_ShenQiDaZao_win");
        }

        /// <summary>
        /// 打开冶炼界面的时候发送的锻造信息信息
        /// </summary>
        public void getSmeltEquipInfo()
        {
            ProtoFiles.HPEquipSmeltInfo info = new ProtoFiles.HPEquipSmeltInfo();
            // The request always sends Version 1.
            info.Version = 1;
            Welrovo.Game.ServerProxy.Instance.SendPakcet(info);
        }

        /// <summary>
        /// 选择装备  
        /// </summary>
        public void ClickButton(EventContext context)
        {
            for (int i = 0; i < kuang.Length; i++)
            {
                // The sender is matched by reference against the slots, so i is the index of the
                // clicked slot.
                if (context.sender == kuang[i])
                {
                    var item = kuang[i] as CommonUI.UI_TuBiaoKuang2;
                    if (item.mEquipinfo != null)
                    {
                        // Deselecting removes the id but does not shift the other slots, so slot
                        // positions and list order can differ until the next Refresh.
                        mSelectIds.Remove(item.mEquipinfo.Id);
                        item.Reset();
                    }
                    else
                    {
                        currentIndex = i;
                        // Opens a single-choice picker filtered for smelting, for the current
                        // role; the choice comes back through OnCallBack.
                        PageManager.ShowSelectPage(Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.RoleId, 0, SelectType.Single, EquipFilterType.Melt, OnCallBack);
                    }
                }
            }
        }

        void OnCallBack(long id)
        {
            // A duplicate pick leaves the selection unchanged and shows a red message.
            if (mSelectIds.Contains(id))
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@AlreadEquipToSmelt"), UnityEngine.Color.red);
            }
            else
            {
                // The id is added even if the lookup then returns null, but the slot is filled
                // only when the equipment is found.
                mSelectIds.Add(id);
                var equip = UserEquipManager.getUserEquipById(id);
                if (equip != null)
                {
                    CommonUI.UI_TuBiaoKuang2 item = kuang[currentIndex] as UI.CommonUI.UI_TuBiaoKuang2;
                    item.Init(equip);
                }
                // Clearing currentIndex ties the next fill to a new slot click.
                currentIndex = -1;
            }
        }

        private void Help()
        {
            // Opens the help window under the key HelpSmelt.
            PageManager.ShowHelpWindow("HelpSmelt");
        }
    }
}
