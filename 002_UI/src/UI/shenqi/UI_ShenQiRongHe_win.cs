/*
 * Shows the equipment in PageInfo.currentEquipId and a second, picked equipment, each with two
 * godly attribute slots, plus the coin and reputation costs of a compound, and sends the compound
 * request. It shares PageInfo with the select page. currentEquipId must be set before showing,
 * selectedEquipId is written by OnCallBack, and Close resets the selection, filter and callback.
 * Refresh runs on show, after each pick, and on every RefreshGodCompoundInfo dispatch, rebuilding
 * all values from server data. Empty attribute slots show the "@GodlyAttrEmpty" text rather than
 * staying blank.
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
    public class UI_ShenQiRongHe_win : WindowEx
    {
        public const string URL = "ui://a8anu4izpcgq0";

        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GTextField m_n3;
        public FairyGUI.GComponent m_n4;
        public FairyGUI.GImage m_n5;
        public FairyGUI.GImage m_n6;
        public FairyGUI.GImage m_n7;
        public FairyGUI.GImage m_n8;
        public FairyGUI.GComponent m_n10;
        public FairyGUI.GTextField m_n11;
        public FairyGUI.GComponent m_n15;
        public FairyGUI.GComponent m_n16;
        public FairyGUI.GTextField m_n17;
        public FairyGUI.GTextField m_n23;
        public FairyGUI.GImage m_n28;
        public FairyGUI.GTextField m_n29;
        public FairyGUI.GTextField m_n30;
        public FairyGUI.GTextField m_n31;
        public FairyGUI.GTextField m_n32;
        public FairyGUI.GTextField m_n33;
        public FairyGUI.GTextField m_n34;
        public FairyGUI.GTextField m_n35;
        public FairyGUI.GTextField m_n36;
        public FairyGUI.GTextField m_n37;
        public FairyGUI.GImage m_n38;
        public FairyGUI.GComponent m_n42;
        public FairyGUI.GTextField m_n39;
        public FairyGUI.GTextField m_n41;
        public FairyGUI.GComponent m_n43;

        /// <summary>
        /// Server record of the current equipment, fetched again on each Refresh; when it comes
        /// back null the window closes itself.
        /// </summary>
        ProtoFiles.EquipInfo mQuipInfo;

        public UI_ShenQiRongHe_win()
            : base()
        {
        }

        public static UI_ShenQiRongHe_win CreateInstance()
        {
            // The cast works only if the "shenqi" package item is bound to this class in
            // FairyGUI's object factory.
            return (UI_ShenQiRongHe_win)FairyGUI.UIPackage.CreateObject("shenqi", "神器融合_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Binding is by child index, so this order must follow the component's child order;
            // m_n42 is child 26, ahead of m_n39 at 27.
            m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
            m_n1 = (FairyGUI.GImage)this.GetChildAt(1);
            m_n2 = (FairyGUI.GImage)this.GetChildAt(2);
            m_n3 = (FairyGUI.GTextField)this.GetChildAt(3);
            m_n4 = (FairyGUI.GComponent)this.GetChildAt(4);
            m_n5 = (FairyGUI.GImage)this.GetChildAt(5);
            m_n6 = (FairyGUI.GImage)this.GetChildAt(6);
            m_n7 = (FairyGUI.GImage)this.GetChildAt(7);
            m_n8 = (FairyGUI.GImage)this.GetChildAt(8);
            m_n10 = (FairyGUI.GComponent)this.GetChildAt(9);
            m_n11 = (FairyGUI.GTextField)this.GetChildAt(10);
            m_n15 = (FairyGUI.GComponent)this.GetChildAt(11);
            m_n16 = (FairyGUI.GComponent)this.GetChildAt(12);
            m_n17 = (FairyGUI.GTextField)this.GetChildAt(13);
            m_n23 = (FairyGUI.GTextField)this.GetChildAt(14);
            m_n28 = (FairyGUI.GImage)this.GetChildAt(15);
            m_n29 = (FairyGUI.GTextField)this.GetChildAt(16);
            m_n30 = (FairyGUI.GTextField)this.GetChildAt(17);
            m_n31 = (FairyGUI.GTextField)this.GetChildAt(18);
            m_n32 = (FairyGUI.GTextField)this.GetChildAt(19);
            m_n33 = (FairyGUI.GTextField)this.GetChildAt(20);
            m_n34 = (FairyGUI.GTextField)this.GetChildAt(21);
            m_n35 = (FairyGUI.GTextField)this.GetChildAt(22);
            m_n36 = (FairyGUI.GTextField)this.GetChildAt(23);
            m_n37 = (FairyGUI.GTextField)this.GetChildAt(24);
            m_n38 = (FairyGUI.GImage)this.GetChildAt(25);
            m_n42 = (FairyGUI.GComponent)this.GetChildAt(26);
            m_n39 = (FairyGUI.GTextField)this.GetChildAt(27);
            m_n41 = (FairyGUI.GTextField)this.GetChildAt(28);
            m_n43 = (FairyGUI.GComponent)this.GetChildAt(29);
        }

        protected override void OnInit()
        {
            base.OnInit();

            // m_n4 closes, m_n16 (the second equipment slot) opens selection, m_n10 runs the
            // compound, m_n42 opens the build window and m_n43 opens help.
            m_n4.onClick.Add(Close);
            m_n16.onClick.Add(OnSelect);
            m_n10.onClick.Add(OnCompound);
            m_n42.onClick.Add(BuildGodEquip);
            m_n43.onClick.Add(Help);

            // Static labels are set once; Refresh only writes m_n29, m_n30 and m_n33 to m_n36.
            m_n3.text = common.getLanguageString("@Zhuangbeironghe_text1");
            m_n23.text = common.getLanguageString("@Zhuangbeironghe_text2");
            m_n17.text = common.getLanguageString("@Zhuangbeironghe_text3");
            m_n37.text = common.getLanguageString("@Zhuangbeironghe_text4");
            m_n31.text = common.getLanguageString("@Zhuangbeironghe_text5");
            m_n32.text = common.getLanguageString("@Zhuangbeironghe_text6");
            m_n11.text = common.getLanguageString("@Zhuangbeironghe_text7");
            m_n39.text = common.getLanguageString("@Zhuangbeironghe_text8");
            m_n41.text = common.getLanguageString("@Tiejiangpu_text4");

            // The listener redraws the window on each RefreshGodCompoundInfo dispatch while it
            // exists; it is removed in Dispose.
            EventDispatcher.AddEventListener(UIEvents.RefreshGodCompoundInfo, Refresh);
        }

        public override void Dispose()
        {
            m_n4.onClick.Remove(Close);
            m_n16.onClick.Remove(OnSelect);
            m_n10.onClick.Remove(OnCompound);
            m_n42.onClick.Remove(BuildGodEquip);
            m_n43.onClick.Remove(Help);
            EventDispatcher.RemoveEventListener(UIEvents.RefreshGodCompoundInfo, Refresh);
            base.Dispose();
        }

        private void Close()
        {
            // Clears shared PageInfo selection state, so the next user of the select page does not
            // inherit this window's pick, filter or callback.
            PageInfo.selectedEquipId = 0;
            if (PageInfo.selectedIds != null)
            {
                PageInfo.selectedIds.Clear();
            }
            PageInfo.filterType = EquipFilterType.Dress;
            PageInfo.callback = null;
            UIManager.Instance.CloseWindow(typeof(UI_ShenQiRongHe_win).Name);
        }

        protected override void OnShown()
        {
            Refresh();
        }

        private void Refresh()
        {
            // All dynamic texts are blanked first, so an early return or an empty pick shows no
            // leftover costs or attributes.
            m_n29.text = string.Empty;
            m_n30.text = string.Empty;
            m_n33.text = string.Empty;
            m_n34.text = string.Empty;
            m_n35.text = string.Empty;
            m_n36.text = string.Empty;

            // If the current equipment id no longer resolves in server data, the window closes
            // instead of drawing stale data.
            mQuipInfo = ServerDataManager.instance.getEquipInfoById(PageInfo.currentEquipId);
            if (mQuipInfo == null)
            {
                Close();
                return;
            }

            PageManager.ShowEquip(m_n15, PageInfo.currentEquipId);

            // An attribute id above 0 means the slot is filled; 0 or less shows the empty text.
            // The second slot uses GodlyAttrId2 and StarLevel2.
            if (mQuipInfo.GodlyAttrId > 0)
            {
                m_n29.text = UserEquipManager.GetEquipGodlyAttr(mQuipInfo.GodlyAttrId, mQuipInfo.StarLevel);
            }
            else
            {
                m_n29.text = common.getLanguageString("@GodlyAttrEmpty");
            }

            if (mQuipInfo.GodlyAttrId2 > 0)
            {
                m_n30.text = UserEquipManager.GetEquipGodlyAttr(mQuipInfo.GodlyAttrId2, mQuipInfo.StarLevel2);
            }
            else
            {
                m_n30.text = common.getLanguageString("@GodlyAttrEmpty");
            }

            // A pick counts only when its id is nonzero and still present in server data;
            // otherwise the slot is reset and the cost lines stay blank.
            if (PageInfo.selectedEquipId != 0 && ServerDataManager.instance.getEquipInfoById(PageInfo.selectedEquipId) != null)
            {
                PageManager.ShowEquip(m_n16, PageInfo.selectedEquipId);

                // The picked equipment's two slots follow the same rule as the current one's and
                // fill m_n33 and m_n34.
                ProtoFiles.EquipInfo selectedEquip = ServerDataManager.instance.getEquipInfoById(PageInfo.selectedEquipId);
                if (selectedEquip.GodlyAttrId > 0)
                {
                    m_n33.text = UserEquipManager.GetEquipGodlyAttr(selectedEquip.GodlyAttrId, selectedEquip.StarLevel);
                }
                else
                {
                    m_n33.text = common.getLanguageString("@GodlyAttrEmpty");
                }

                if (selectedEquip.GodlyAttrId2 > 0)
                {
                    m_n34.text = UserEquipManager.GetEquipGodlyAttr(selectedEquip.GodlyAttrId2, selectedEquip.StarLevel2);
                }
                else
                {
                    m_n34.text = common.getLanguageString("@GodlyAttrEmpty");
                }

                // getCompoundCost fills both out values. Arguments go selected id first, current
                // id second, the same order OnCompound uses.
                int coinCost;
                int otherCost = 0;
                UserEquipManager.getCompoundCost(PageInfo.selectedEquipId, PageInfo.currentEquipId, out coinCost, out otherCost);

                m_n35.text = common.getLanguageString("@CurrentOwnInfo", coinCost, ServerDataManager.instance.mUserPlayerInfo.Coin);

                // Green when coins are at least the cost: a cost of 800 with 800 coins is green,
                // with 799 it is red.
                if (ServerDataManager.instance.mUserPlayerInfo.Coin >= coinCost)
                {
                    m_n35.color = UnityEngine.Color.green;
                }
                else
                {
                    m_n35.color = UnityEngine.Color.red;
                }

                // The reputation cost is one config value under "CompoundEquip", so it is the same
                // for every pair of equipment.
                int repCost = Assets.Scripts.GameLogic.GameConfig.Cost["CompoundEquip"];
                m_n36.text = common.getLanguageString("@CurrentOwnInfo", repCost, ServerDataManager.instance.mUserPlayerInfo.ReputationValue);

                // Same colour rule as coins, compared with ReputationValue.
                if (ServerDataManager.instance.mUserPlayerInfo.ReputationValue >= repCost)
                {
                    m_n36.color = UnityEngine.Color.green;
                }
                else
                {
                    m_n36.color = UnityEngine.Color.red;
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
            // The earlier pick is not cleared here, so it stays shown until the callback replaces
            // it; the CompoundDST filter decides which equipment can be picked.
            PageManager.ShowSelectPage(ServerDataManager.instance.mUserRoleInfo.RoleId, PageInfo.currentEquipId, SelectType.Single, EquipFilterType.CompoundDST, OnCallBack);
        }

        private void OnCompound()
        {
            // Sends the selected id first and the current id second.
            EquipOprHelper.CompoundEquip(PageInfo.selectedEquipId, PageInfo.currentEquipId);
        }

        public void BuildGodEquip()
        {
			// Opens the build window by its type name string.
			UIManager.Instance.OpenWindow ("UI_ShenQiDaZao_win");
        }

        private void Help()
        {
            // Opens the help window with the key "HelpCompound".
            PageManager.ShowHelpWindow("HelpCompound");
        }
    }
}
