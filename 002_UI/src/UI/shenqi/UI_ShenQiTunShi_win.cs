/*
 * Lets the player pick other equipment or items to be swallowed by the equipment whose id is in
 * PageInfo.currentEquipId, and shows that equipment's score, star level and two godly attribute
 * tracks with experience bars. The selection lives in the shared PageInfo.selectedIds list.
 * AutoSelect fills it with up to four candidates, clicking a row removes one, and Swallow hands
 * the whole list to EquipOprHelper.SwallowEquip and then empties it. Refresh runs on show and
 * whenever RefreshGodSwallowInfo is dispatched. Close resets the PageInfo selection state before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using ProtoFiles;
using Welrovo.Game;
using UnityEngine;
using Assets.Scripts.GameLogic;

namespace UI.shenqi
{
    public class UI_ShenQiTunShi_win : WindowEx
    {
        public const string URL = "ui://a8anu4izpcgq3";

        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n3;
        public GTextField m_n2;
        public GComponent m_n4;
        public GComponent m_n5;
        public GImage m_n8;
        public GComponent m_n6;
        public GImage m_n7;
        public GTextField m_n9;
        public GImage m_n10;
        public GImage m_n12;
        public GList m_n13;
        public GImage m_n14;
        public GTextField m_n15;
        public GTextField m_n17;
        public GTextField m_n18;
        public GTextField m_n19;
        public GTextField m_n20;
        public GComponent m_n21;
        public GComponent m_n22;
        public GTextField m_n23;
        public GImage m_n25;
        public GImage m_n26;
        public GComponent m_n28;
        public GTextField m_n29;
        public GTextField m_n30;
        public GTextField m_n32;
        public GTextField m_n34;
        public GTextField m_n35;
        public GTextField m_n37;
        public GTextField m_n38;
        public GTextField m_n39;
        public GComponent m_n43;
        public GTextField m_n44;
        public GComponent m_n45;

        /// <summary>
        /// Server record of the target equipment, looked up again on every Refresh.
        /// </summary>
        private EquipInfo mQuipInfo;

        public static UI_ShenQiTunShi_win CreateInstance()
        {
            return (UI_ShenQiTunShi_win)UIPackage.CreateObject("shenqi", "神器吞噬_win");
        }

        /// <summary>
        /// Children are bound by display index, and the m_n suffixes are editor names rather than
        /// indices: m_n3 is child 2 and m_n45 is child 35. Reordering children in the package means
        /// updating these casts.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n3 = (GImage)GetChildAt(2);
            m_n2 = (GTextField)GetChildAt(3);
            m_n4 = (GComponent)GetChildAt(4);
            m_n5 = (GComponent)GetChildAt(5);
            m_n8 = (GImage)GetChildAt(6);
            m_n6 = (GComponent)GetChildAt(7);
            m_n7 = (GImage)GetChildAt(8);
            m_n9 = (GTextField)GetChildAt(9);
            m_n10 = (GImage)GetChildAt(10);
            m_n12 = (GImage)GetChildAt(11);
            m_n13 = (GList)GetChildAt(12);
            m_n14 = (GImage)GetChildAt(13);
            m_n15 = (GTextField)GetChildAt(14);
            m_n17 = (GTextField)GetChildAt(15);
            m_n18 = (GTextField)GetChildAt(16);
            m_n19 = (GTextField)GetChildAt(17);
            m_n20 = (GTextField)GetChildAt(18);
            m_n21 = (GComponent)GetChildAt(19);
            m_n22 = (GComponent)GetChildAt(20);
            m_n23 = (GTextField)GetChildAt(21);
            m_n25 = (GImage)GetChildAt(22);
            m_n26 = (GImage)GetChildAt(23);
            m_n28 = (GComponent)GetChildAt(24);
            m_n29 = (GTextField)GetChildAt(25);
            m_n30 = (GTextField)GetChildAt(26);
            m_n32 = (GTextField)GetChildAt(27);
            m_n34 = (GTextField)GetChildAt(28);
            m_n35 = (GTextField)GetChildAt(29);
            m_n37 = (GTextField)GetChildAt(30);
            m_n38 = (GTextField)GetChildAt(31);
            m_n39 = (GTextField)GetChildAt(32);
            m_n43 = (GComponent)GetChildAt(33);
            m_n44 = (GTextField)GetChildAt(34);
            m_n45 = (GComponent)GetChildAt(35);
        }

        /// <summary>
        /// Wires the six clickable children, fills the static labels from language keys and
        /// subscribes Refresh to the global RefreshGodSwallowInfo event. Dispose removes each of
        /// these again.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            this.m_n4.onClick.Add(new EventCallback0(Close));
            this.m_n5.onClick.Add(Swallow);
            this.m_n6.onClick.Add(AutoSelect);
            this.m_n13.onClickItem.Add(OnClickItem);
            this.m_n43.onClick.Add(BuildGodEquip);
            this.m_n45.onClick.Add(Help); 

            m_n2.text = common.getLanguageString("@Zhuangbeitunshi_text1");
            m_n17.text = common.getLanguageString("@Zhuangbeitunshi_text2");
            m_n18.text = common.getLanguageString("@Zhuangbeitunshi_text3");
            m_n19.text = common.getLanguageString("@Zhuangbeitunshi_text5");
            m_n20.text = common.getLanguageString("@Zhuangbeitunshi_text6");
            m_n30.text = common.getLanguageString("@Zhuangbeitunshi_text4");
            m_n44.text = common.getLanguageString("@Tiejiangpu_text4");
            EventDispatcher.AddEventListener(Events.UIEvents.RefreshGodSwallowInfo, Refresh);

        }

        public override void Dispose()
        {
            base.Dispose();
            this.m_n4.onClick.Remove(new EventCallback0(Close));
            this.m_n5.onClick.Remove(Swallow);
            this.m_n6.onClick.Remove(AutoSelect);
            this.m_n13.onClickItem.Remove(OnClickItem);
            this.m_n43.onClick.Remove(BuildGodEquip);
            this.m_n45.onClick.Remove(Help); 
            // Without this removal, the global dispatcher would go on calling Refresh on a
            // disposed window.
            EventDispatcher.RemoveEventListener(Events.UIEvents.RefreshGodSwallowInfo, Refresh);
        }



        /// <summary>
        /// Clears the shared PageInfo state so the next opening starts with no selection, the Dress
        /// filter and no callback.
        /// </summary>
        private void Close()
        {
            PageInfo.selectedEquipId = 0;
            // selectedIds stays null until AutoSelect first assigns a list.
            if (PageInfo.selectedIds != null)
            {
                PageInfo.selectedIds.Clear();
            }
            PageInfo.filterType = EquipFilterType.Dress;
            PageInfo.callback = null;

            UIManager.Instance.CloseWindow("UI_ShenQiTunShi_win");
        }


        protected override void OnShown()
        {
            Refresh();
        }

        private void Refresh()
        {
            // The selection is drawn before the target lookup, so the selection list and coin text
            // are redrawn even when the lookup below returns null.
            ShowSelectEquip();

            mQuipInfo = ServerDataManager.instance.getEquipInfoById(PageInfo.currentEquipId);
            // When no equipment matches currentEquipId, the window closes instead of showing stale
            // data.
            if (mQuipInfo == null)
            {
                Close();
                return;
            }

            PageManager.ShowEquip(m_n21, PageInfo.currentEquipId);
            int level = EquipManager.getLevelById(mQuipInfo.EquipId);
            string icon = EquipManager.getNameById(mQuipInfo.EquipId);
            m_n15.text = common.getLanguageString("@LevelName", level, icon);
            m_n34.text = mQuipInfo.Score.ToString(); ;
            // Shows the higher of the two star levels; for example, StarLevel 3 and StarLevel2 5
            // display 5.
            m_n35.text = (mQuipInfo.StarLevel > mQuipInfo.StarLevel2 ? mQuipInfo.StarLevel : mQuipInfo.StarLevel2).ToString(); ;

            // These casts only succeed if children 20 and 24 are progress bars in the package.
            GProgressBar godlyPart1 = (GProgressBar)m_n22;
            GProgressBar godlyPart2 = (GProgressBar)m_n28;

            // The first track is shown only when GodlyAttrId is positive; otherwise its texts are
            // blanked and its bar is hidden.
            if (mQuipInfo.GodlyAttrId > 0)
            {
                m_n37.text = "Lv" + mQuipInfo.StarLevel;
                var expNeed = EquipManager.getExpNeedForLevelUp(mQuipInfo.StarLevel, false);
                m_n9.text = UserEquipManager.GetEquipGodlyAttr(mQuipInfo.GodlyAttrId, mQuipInfo.StarLevel);
                m_n23.text = common.getLanguageString("@GodExp") + mQuipInfo.StarExp.ToString() + " / " + expNeed.ToString();
                godlyPart1.visible = true;
                // The bar shows a percentage rounded up: an StarExp of 37 against an expNeed of
                // 120 gives 30.83, which is shown as 31.
                godlyPart1.value = Mathf.CeilToInt(mQuipInfo.StarExp * 1.0F / expNeed * 100);
            }
            else
            {
                m_n37.text = string.Empty;
                m_n9.text = string.Empty;
                m_n23.text = string.Empty;
                godlyPart1.visible = false;
            }
            if (mQuipInfo.GodlyAttrId2 > 0)
            {
                m_n39.text = "Lv" + mQuipInfo.StarLevel2;
                // The second track looks up its requirement with the flag set to true, while the
                // first passes false.
                var expNeed = EquipManager.getExpNeedForLevelUp(mQuipInfo.StarLevel2, true);
                m_n38.text = UserEquipManager.GetEquipGodlyAttr(mQuipInfo.GodlyAttrId2, mQuipInfo.StarLevel2);
                m_n29.text = common.getLanguageString("@GodExp") + mQuipInfo.StarExp2.ToString() + " / " + expNeed.ToString();
                godlyPart2.visible = true;
                godlyPart2.value = Mathf.CeilToInt(mQuipInfo.StarExp2 * 1.0F / expNeed * 100);
            }
            else
            {
                m_n38.text = string.Empty;
                m_n29.text = string.Empty;
                m_n39.text = string.Empty;
                godlyPart2.visible = false;
            }
        }


        private void AutoSelect()
        {
            int needCount;
            // When CanSwallow refuses, a message is shown and the current selection is left
            // untouched.
            if (!UserEquipManager.CanSwallow(PageInfo.currentEquipId, out needCount))
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@EquipmentStarLevelHighest"));
                return;            
            }

            
            var ids = UserEquipManager.getEquipIdsForSwallow(PageInfo.currentEquipId, true);
            // With no candidates, the message is shown but execution continues, so the selection
            // becomes an empty list.
            if (ids.Count <= 0)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@NoSwallowItem"));
            }
            // Takes at most the first four candidates in the order returned: six candidates give
            // four, and two give two.
            var count = 4;
            if (ids.Count < count)
            {
                count = ids.Count;
            }

            // A new list replaces any manual selection rather than appending to it.
            PageInfo.selectedIds = new List<long>();
            for (int i = 0; i < count; i++)
            {
                PageInfo.selectedIds.Add(ids[i]);
            }
            ShowSelectEquip();
        }


#region 选中待吞噬装备
        /// <summary>
        /// Rebuilds the selection rows from PageInfo.selectedIds in list order and sets the coin
        /// text, prefixing the swallow cost when anything is selected.
        /// </summary>
        private void ShowSelectEquip()
        {
            m_n13.RemoveChildrenToPool();

            this.m_n32.text = common.getLanguageString("@NowOwened",ServerDataManager.instance.mUserPlayerInfo.Coin);

            if (PageInfo.selectedIds != null)
            {
                foreach (var id in PageInfo.selectedIds)
                {
                    // The id is cast to int for the item lookup. When no user item matches, the id
                    // is treated as an equipment id and drawn with ShowEquip.
                    var type = UserItemManager.getUserItemById((int)id);
                    if (type == null)
                    {
                        GObject item = m_n13.AddItemFromPool();
                        PageManager.ShowEquip((GComponent)item, id, 0);
                    }
                    else
                    {
                        GObject item = m_n13.AddItemFromPool();
                        // Items are always shown with a count of 1.
                        PageManager.ShowGoods((GComponent)item, type.ItemId, 1, false, true);
                    }
                }
                if (PageInfo.selectedIds.Count > 0)
                {
                    var cost = UserEquipManager.getSwallowCost(PageInfo.selectedIds, PageInfo.currentEquipId);
                    m_n32.text = cost.ToString() + " / " + common.getLanguageString("@NowOwened",ServerDataManager.instance.mUserPlayerInfo.Coin); 
                }
            }
        }

        /// <summary>
        /// Rows are added in selectedIds order, so the clicked row's index is also its position in
        /// the selection. Removing both keeps the two aligned.
        /// </summary>
        private void OnClickItem(EventContext context)
        {
            int index = m_n13.GetChildIndex((GObject)context.data);
            m_n13.RemoveChildAt(index);
            PageInfo.selectedIds.RemoveAt(index);
        }
#endregion


        /// <summary>
        /// The local selection is cleared and redrawn right after the request is handed off,
        /// without waiting for Refresh.
        /// </summary>
        private void Swallow()
        {
            EquipOprHelper.SwallowEquip(PageInfo.currentEquipId, PageInfo.selectedIds);
            PageInfo.selectedIds.Clear();
            ShowSelectEquip();
        }

        public void BuildGodEquip()
        {

            // Opens UI_ShenQiDaZao_win as a centre-screen window; this window is not closed.
            UIManager.Instance.OpenWindow("UI_ShenQiDaZao_win", WindowType.CenterScreenWindow, null, false, false, false);
        }

        private void Help()
        {
            PageManager.ShowHelpWindow("Helpswallow");
        }
    }
}
