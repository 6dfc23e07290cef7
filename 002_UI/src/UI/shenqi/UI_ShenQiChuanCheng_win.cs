/*
 * Shows the equipment whose id is in PageInfo.currentEquipId with its two godly attribute lines,
 * lets the player pick a second equipment in the select page, shows the coin price of an extend
 * between the two, and sends the extend request. PageInfo is state shared with the select page.
 * currentEquipId must be set before the window is shown. selectedEquipId is written by OnSelect
 * and OnCallBack, read by Refresh and OnExtend, and reset by Close. Refresh redraws everything
 * from server data on show, after each pick, and whenever RefreshGodExtendInfo is dispatched.
 */
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using static Welrovo.Util.Events;
using ProtoFiles;
using System;
using System.Collections.Generic;
using System.Linq;

namespace UI.shenqi
{
    public class UI_ShenQiChuanCheng_win : WindowEx
    {
        public const string URL = "ui://a8anu4izfpx08";

        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GTextField m_n3;
        public FairyGUI.GComponent m_n4;
        public FairyGUI.GImage m_n5;
        public FairyGUI.GComponent m_n10;
        public FairyGUI.GTextField m_n11;
        public FairyGUI.GComponent m_n15;
        public FairyGUI.GComponent m_n16;
        public FairyGUI.GTextField m_n23;
        public FairyGUI.GImage m_n25;
        public FairyGUI.GImage m_n26;
        public FairyGUI.GImage m_n27;
        public FairyGUI.GImage m_n28;
        public FairyGUI.GTextField m_n29;
        public FairyGUI.GTextField m_n30;
        public FairyGUI.GTextField m_n31;
        public FairyGUI.GTextField m_n32;
        public FairyGUI.GTextField m_n34;
        public FairyGUI.GTextField m_n38;
        public FairyGUI.GTextField m_n39;
        public FairyGUI.GComponent m_n40;
        public FairyGUI.GTextField m_n41;
        public FairyGUI.GComponent m_n42;

        /// <summary>
        /// Server record of the current equipment, fetched again on each Refresh; when it comes
        /// back null the window closes itself.
        /// </summary>
        ProtoFiles.EquipInfo mQuipInfo;

        public UI_ShenQiChuanCheng_win()
            : base()
        {
        }

        public static UI_ShenQiChuanCheng_win CreateInstance()
        {
            // The cast works only if the "shenqi" package item is bound to this class in
            // FairyGUI's object factory.
            return (UI_ShenQiChuanCheng_win)FairyGUI.UIPackage.CreateObject("shenqi", "神器传承_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Fields are bound by child index, not by name, so this order must follow the
            // component's child order; field numbers differ from indexes (m_n10 is child 6).
            m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
            m_n1 = (FairyGUI.GImage)this.GetChildAt(1);
            m_n2 = (FairyGUI.GImage)this.GetChildAt(2);
            m_n3 = (FairyGUI.GTextField)this.GetChildAt(3);
            m_n4 = (FairyGUI.GComponent)this.GetChildAt(4);
            m_n5 = (FairyGUI.GImage)this.GetChildAt(5);
            m_n10 = (FairyGUI.GComponent)this.GetChildAt(6);
            m_n11 = (FairyGUI.GTextField)this.GetChildAt(7);
            m_n15 = (FairyGUI.GComponent)this.GetChildAt(8);
            m_n16 = (FairyGUI.GComponent)this.GetChildAt(9);
            m_n23 = (FairyGUI.GTextField)this.GetChildAt(10);
            m_n25 = (FairyGUI.GImage)this.GetChildAt(11);
            m_n26 = (FairyGUI.GImage)this.GetChildAt(12);
            m_n27 = (FairyGUI.GImage)this.GetChildAt(13);
            m_n28 = (FairyGUI.GImage)this.GetChildAt(14);
            m_n29 = (FairyGUI.GTextField)this.GetChildAt(15);
            m_n30 = (FairyGUI.GTextField)this.GetChildAt(16);
            m_n31 = (FairyGUI.GTextField)this.GetChildAt(17);
            m_n32 = (FairyGUI.GTextField)this.GetChildAt(18);
            m_n34 = (FairyGUI.GTextField)this.GetChildAt(19);
            m_n38 = (FairyGUI.GTextField)this.GetChildAt(20);
            m_n39 = (FairyGUI.GTextField)this.GetChildAt(21);
            m_n40 = (FairyGUI.GComponent)this.GetChildAt(22);
            m_n41 = (FairyGUI.GTextField)this.GetChildAt(23);
            m_n42 = (FairyGUI.GComponent)this.GetChildAt(24);
        }

        protected override void OnInit()
        {
            base.OnInit();

            // Static labels are set once here; Refresh never rewrites these six fields.
            m_n3.text = common.getLanguageString("@Zhuangbeichuancheng_text1");
            m_n23.text = common.getLanguageString("@Zhuangbeichuancheng_text2");
            m_n29.text = common.getLanguageString("@Zhuangbeichuancheng_text3");
            m_n11.text = common.getLanguageString("@Zhuangbeichuancheng_text4");
            m_n32.text = common.getLanguageString("@Zhuangbeichuancheng_text5");
            m_n41.text = common.getLanguageString("@Tiejiangpu_text4");

            // m_n4 closes, m_n16 (the second equipment slot) opens selection, m_n10 runs the
            // extend, m_n40 opens the build window and m_n42 opens help.
            m_n4.onClick.Add(Close);
            m_n16.onClick.Add(OnSelect);
            m_n10.onClick.Add(OnExtend);
            m_n40.onClick.Add(BuildGodEquip);
            m_n42.onClick.Add(help);

            // Redraws the view whenever RefreshGodExtendInfo is dispatched anywhere while the
            // window exists; the listener is removed in Dispose.
            EventDispatcher.AddEventListener(UIEvents.RefreshGodExtendInfo, Refresh);
        }

        public override void Dispose()
        {
            EventDispatcher.RemoveEventListener(UIEvents.RefreshGodExtendInfo, Refresh);
            m_n4.onClick.Remove(Close);
            m_n16.onClick.Remove(OnSelect);
            m_n10.onClick.Remove(OnExtend);
            m_n40.onClick.Remove(BuildGodEquip);
            base.Dispose();
        }

        private void Close()
        {
            // Shared PageInfo selection state is cleared so the next page that uses it starts
            // without this window's pick, filter or callback.
            PageInfo.selectedEquipId = 0;
            if (PageInfo.selectedIds != null)
            {
                PageInfo.selectedIds.Clear();
            }
            PageInfo.filterType = EquipFilterType.Dress;
            PageInfo.callback = null;
            UIManager.Instance.CloseWindow(typeof(UI_ShenQiChuanCheng_win).Name);
        }

        protected override void OnShown()
        {
            Refresh();
        }

        private void Refresh()
        {
            // Texts are blanked first so an early return or an empty selection leaves no values
            // from an earlier draw.
            m_n30.text = string.Empty;
            m_n31.text = string.Empty;
            m_n38.text = string.Empty;
            m_n39.text = string.Empty;
            m_n34.visible = false;
            m_n39.visible = false;

            // The current equipment is looked up again on every redraw; if its id no longer
            // resolves, the window closes instead of showing stale data.
            mQuipInfo = ServerDataManager.instance.getEquipInfoById(PageInfo.currentEquipId);
            if (mQuipInfo == null)
            {
                Close();
                return;
            }

            PageManager.ShowEquip(m_n15, PageInfo.currentEquipId);

            // An attribute id of 0 or less means the slot has no godly attribute, and the text
            // stays empty; the second slot reads GodlyAttrId2 and StarLevel2.
            if (mQuipInfo.GodlyAttrId > 0)
            {
                m_n30.text = UserEquipManager.GetEquipGodlyAttr(mQuipInfo.GodlyAttrId, mQuipInfo.StarLevel);
            }

            if (mQuipInfo.GodlyAttrId2 > 0)
            {
                m_n31.text = UserEquipManager.GetEquipGodlyAttr(mQuipInfo.GodlyAttrId2, mQuipInfo.StarLevel2);
            }

            // A pick counts only when its id is nonzero and still found in server data; otherwise
            // the second slot is reset to its empty look.
            if (PageInfo.selectedEquipId != 0 && ServerDataManager.instance.getEquipInfoById(PageInfo.selectedEquipId) != null)
            {
                PageManager.ShowEquip(m_n16, PageInfo.selectedEquipId);
                
                // Arguments go selected id first, current id second. The line turns green when
                // coins are at least the cost: cost 500 with 500 coins is green, with 499 it is
                // red.
                int cost = UserEquipManager.getExtendCoinCost(PageInfo.selectedEquipId, PageInfo.currentEquipId);
                m_n38.text = common.getLanguageString("@CurrentOwnInfo", cost, ServerDataManager.instance.mUserPlayerInfo.Coin);

                if (ServerDataManager.instance.mUserPlayerInfo.Coin >= cost)
                {
                    m_n38.color = UnityEngine.Color.green;
                }
                else
                {
                    m_n38.color = UnityEngine.Color.red;
                }
            }
            else
            {
                // This cast requires m_n16 to be built as a UI_TuBiaoKuang2 in the package.
                UI.CommonUI.UI_TuBiaoKuang2 item = (UI.CommonUI.UI_TuBiaoKuang2)m_n16;
                item.Reset();
            }
        }

        /// <summary>
        /// Passed to the select page; stores the picked id in shared state, then redraws with it.
        /// </summary>
        private void OnCallBack(long id)
        {
            PageInfo.selectedEquipId = id;
            Refresh();
        }

        private void OnSelect()
        {
            // The earlier pick is dropped, and the select type and Extend filter are written to
            // PageInfo as well as passed to ShowSelectPage.
            PageInfo.selectedEquipId = 0;
            PageInfo.selectType = SelectType.Single;
            PageInfo.filterType = EquipFilterType.Extend;
            PageManager.ShowSelectPage(ServerDataManager.instance.mUserRoleInfo.RoleId, PageInfo.currentEquipId, SelectType.Single, EquipFilterType.Extend, OnCallBack);
        }

        private void OnExtend()
        {
            // Argument order here is current id first and selected id second, the reverse of
            // getExtendCoinCost.
            EquipOprHelper.ExtendEquip(PageInfo.currentEquipId, PageInfo.selectedEquipId);
        }

        public void BuildGodEquip()
        {
			// Opens the build window by its type name string.
			UIManager.Instance.OpenWindow ("UI_ShenQiDaZao_win");
        }

        private void help()
        {
            PageManager.ShowHelpWindow("Helpinherit");
        }
    }
}
