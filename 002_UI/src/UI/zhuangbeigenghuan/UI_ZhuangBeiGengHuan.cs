/*
 * Window for picking equipment. It fills the single list m_n9 with section headers and equipment
 * rows chosen from the shared PageInfo state, and clicking a row passes its id to
 * PageInfo.callback and closes the window. A RefreshSuits event, registered in OnInit, selects the
 * mode. Suit mode lists decomposable equipment as UI_EquipContentForSuit rows and ignores row
 * clicks. Normal mode runs SetCurrentEquipId and then SetOptionIds; that order matters because the
 * option filters read currentEquipId. Close shuts this window and UI_ZhuangBeiXiangQing together.
 */
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using System.Collections.Generic;
using ProtoFiles;
using Welrovo.Util;
using Events = Welrovo.Util.Events.UIEvents;
#pragma warning disable 0109

namespace UI.zhuangbeigenghuan
{
    public class UI_ZhuangBeiGengHuan : WindowEx
    {
        public const string URL = "ui://tvj6pi11glio0";

        public GImage m_n2;
        public GImage m_n1;
        public GImage m_n0;
        public GComponent m_n3;
        public GList m_n9;
        public GImage m_n4;
        public GComponent m_n7;
        public GTextField m_n8;
        public GTextField m_n10;
        public GTextField m_n11;

        /// <summary>
        /// Mode from the last RefreshSuits event. __clickItem ignores row clicks while it is true.
        /// </summary>
        private bool _isSuit = false;

        /// <summary>
        /// URL of the header item, resolved once in OnInit and used by every ShowHead call.
        /// </summary>
        private string titleUrl = string.Empty;

        public UI_ZhuangBeiGengHuan()
        {
        }

        public static UI_ZhuangBeiGengHuan CreateInstance()
        {
            return (UI_ZhuangBeiGengHuan)UIPackage.CreateObject("zhuangbeigenghuan", "装备更换");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_n2 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n0 = (GImage)GetChildAt(2);
            m_n3 = (GComponent)GetChildAt(3);
            m_n9 = (GList)GetChildAt(4);
            m_n4 = (GImage)GetChildAt(5);
            m_n7 = (GComponent)GetChildAt(6);
            m_n8 = (GTextField)GetChildAt(7);
            m_n10 = (GTextField)GetChildAt(8);
            m_n11 = (GTextField)GetChildAt(9);
        }

        protected override void OnInit()
        {
            base.OnInit();
            // Both m_n3 and m_n7 close the window and the details window through Close.
            m_n3.onClick.Add(Close);
            m_n7.onClick.Add(Close);
            m_n9.onClickItem.Add(__clickItem);
            // Stops the list from bouncing back when scrolled past its ends.
            m_n9.scrollPane.bouncebackEffect = false;
            // The list starts empty, and within this class content is only added after a
            // RefreshSuits event reaches RefreshContent.
            m_n9.RemoveChildren();
            titleUrl = UIPackage.GetItemURL("zhuangbeigenghuan", "标题的背景");
            EventDispatcher.AddEventListener<bool>(Events.Suit.RefreshSuits, RefreshContent);
        }

        /// <summary>
        /// Unhooks the close and item handlers and removes the RefreshSuits listener, so the
        /// dispatcher no longer calls into this window.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            m_n3.onClick.Remove(Close);
            m_n7.onClick.Remove(Close);
            m_n9.onClickItem.Remove(__clickItem);
            EventDispatcher.RemoveEventListener<bool>(Events.Suit.RefreshSuits, RefreshContent);
        }

        protected override void OnShown()
        {
            base.OnShown();
            // Scrolls back to the first item each time the window opens. The guard skips the
            // scroll when the list is empty.
            if (m_n9.GetChildren().Length > 0)
            {
                m_n9.ScrollToView(0);
            }
        }

        private void RefreshContent(bool isSuit)
        {
            // Stores the mode first, so later row clicks know whether to act.
            _isSuit = isSuit;
            if (_isSuit)
            {
                RefreshSuit();
            }
            else
            {
                Refresh();
            }
        }

        /// <summary>
        /// Decides which equipped item counts as current for PageInfo.targetPart. The player's own
        /// role reads UserInfoManager and any other role id reads UserMercenaryManager. Multi
        /// selection leaves PageInfo unchanged. For Extend and CompoundDST the existing
        /// currentEquipId and dressType are kept. Otherwise, an occupied slot sets its id with the
        /// Change dress type, and an empty slot sets -1 with On.
        /// </summary>
        private void SetCurrentEquipId()
        {
            if (PageInfo.selectType == SelectType.Multi)
            {
                return;
            }
            RoleEquip roleEquip = null;

            if (PageInfo.roleId == Welrovo.Game.ServerDataManager.instance.getUserRoleInfo().RoleId)
            {
                roleEquip = UserInfoManager.getEquipByPart(PageInfo.targetPart);
            }
            else
            {
                roleEquip = UserMercenaryManager.getEquipByPart(PageInfo.roleId, PageInfo.targetPart);
            }
            if (PageInfo.filterType == EquipFilterType.Extend
                || PageInfo.filterType == EquipFilterType.CompoundDST)
            {
                ///强化与合成，不设置，使用默认值
            }
            else if (roleEquip != null)
            {
                PageInfo.currentEquipId = roleEquip.EquipId;
                PageInfo.dressType = global::Assets.Scripts.GameLogic.GameConfig.DressEquipType["Change"];
            }
            else
            {
                // -1 makes Refresh skip the current-equipment section, which needs an id above 0.
                PageInfo.currentEquipId = -1;
                PageInfo.dressType = global::Assets.Scripts.GameLogic.GameConfig.DressEquipType["On"];
            }
        }

        /// <summary>
        /// Rebuilds PageInfo.optionIds, the candidate list that Refresh shows, according to
        /// PageInfo.filterType, and also empties selectedIds. Swallow and Melt take ready-made
        /// lists from UserEquipManager. The other types filter the user's equipment here, and
        /// several branches finish by sorting with sortByScore.
        /// </summary>
        private void SetOptionIds()
        {
            PageInfo.optionIds.Clear();
            PageInfo.selectedIds.Clear();

            switch (PageInfo.filterType)
            {
                case EquipFilterType.Swallow:
                    // Swallow returns at once, so its list keeps the order the manager gives it.
                    PageInfo.optionIds = UserEquipManager.getEquipIdsForSwallow(PageInfo.currentEquipId, true);
                    return;
                case EquipFilterType.Melt:
                    // Melt leaves the switch without sorting.
                    PageInfo.optionIds = UserEquipManager.getEquipIdsForSmelt(true);
                    break;
                default:
                    List<long> tempIds = new List<long>();
                    // Part-targeted case. It starts from all user equipment of
                    // PageInfo.targetPart, and Dress, Extend and CompoundDST each filter that set
                    // differently below.
                    if ((PageInfo.filterType == EquipFilterType.Dress
                        || PageInfo.filterType == EquipFilterType.Extend
                        || PageInfo.filterType == EquipFilterType.CompoundDST)
                        && PageInfo.targetPart > 0)
                    {
                        tempIds = UserEquipManager.getEquipIdsByClass("Part", PageInfo.targetPart);

                        int minPosition = 0;
                        bool isCompoundDST = PageInfo.filterType == EquipFilterType.CompoundDST;
                        // For CompoundDST, canCompound on the current item yields minPosition, and
                        // a godly candidate must report a different position.
                        if (isCompoundDST)
                        {
                            UserEquipManager.canCompound(PageInfo.currentEquipId, out minPosition);
                        }

                        if (PageInfo.filterType == EquipFilterType.Dress)
                        {
                            // Profession to match. It is the current item's profession if one is
                            // equipped, or else the role's Prof with 1000 subtracted when it is
                            // above 1000, so 1002 becomes 2.
                            int professionId = 0;
                            ProtoFiles.EquipInfo dInfo = UserEquipManager.getUserEquipById(PageInfo.currentEquipId);

                            if (dInfo != null)
                            {
                                professionId = EquipManager.getProfessionById(dInfo.EquipId);
                            }
                            else
                            {
                                ProtoFiles.RoleInfo info = Welrovo.Game.ServerDataManager.instance.getRoleInfoById(PageInfo.roleId);
                                if (info != null)
                                {
                                    professionId = info.Prof;
                                    if (professionId > 1000)
                                    {
                                        professionId -= 1000;
                                    }
                                }

                            }


                            // A Dress candidate must be dressable at its level and not already
                            // worn. When a positive profession is known, an item with a nonzero
                            // profession must equal it. Contains prevents duplicates.
                            foreach (int id in tempIds)
                            {
                                ProtoFiles.EquipInfo dInfo2 = UserEquipManager.getUserEquipById(id);
                                if (dInfo2 != null)
                                {

                                    if (!EquipManager.isDressableWithLevel(dInfo2.EquipId)) continue;
                                    if (professionId > 0)
                                    {
                                        int temp = EquipManager.getProfessionById(dInfo2.EquipId);
                                        if (temp != 0)
                                        {
                                            if (temp != professionId) continue;
                                        }
                                    }

                                    if (UserEquipManager.isEquipDressed(id) == false)
                                    {
                                        if (!PageInfo.optionIds.Contains(id))
                                        {
                                            PageInfo.optionIds.Add(id);
                                        }
                                    }
                                }
                            }
                        }

                        // Extend adds the non-godly part items other than the current one, while
                        // CompoundDST skips that pass. Both then scan Dress equipment of the same
                        // part, excluding the current item.
                        if (PageInfo.filterType == EquipFilterType.Extend || isCompoundDST)
                        {

                            foreach (long id in tempIds)
                            {
                                if (UserEquipManager.isGodly(id) == false)
                                {
                                    if (isCompoundDST == true)
                                    {
                                        continue;
                                    }
                                    if (id != PageInfo.currentEquipId)
                                    {
                                        PageInfo.optionIds.Add(id);
                                    }
                                }
                            }

                            List<long> ids = UserEquipManager.getEquipIdsByClass("Dress");
                            foreach (long id in ids)
                            {
                                ProtoFiles.EquipInfo info = UserEquipManager.getUserEquipById(id);
                                if (id == PageInfo.currentEquipId || EquipManager.getPartById(info.EquipId) != PageInfo.targetPart)
                                {
                                    continue;
                                }
                                // Non-godly items are added only for Extend. Godly items are added
                                // only for CompoundDST, when canCompound succeeds and their
                                // position differs from minPosition; for example, minPosition 1
                                // excludes an item reporting position 1.
                                if (!UserEquipManager.isGodly(id))
                                {
                                    if (isCompoundDST == false)
                                    {
                                        if (!PageInfo.optionIds.Contains(id))
                                        {
                                            PageInfo.optionIds.Add(id);
                                        }
                                    }
                                }
                                else
                                {
                                    if (isCompoundDST)
                                    {
                                        int position = 0;
                                        bool can = UserEquipManager.canCompound(id, out position);
                                        if (can && position != minPosition && !PageInfo.optionIds.Contains(id))
                                        {
                                            PageInfo.optionIds.Add(id);
                                        }
                                    }
                                }
                            }

                            // Orders the candidates with the manager's score comparer.
                            PageInfo.optionIds.Sort(UserEquipManager.sortByScore);
                        }
                    }
                    else if (PageInfo.filterType == EquipFilterType.CompoundDST)
                    {
                        // CompoundDST with no target part collects every Godly or Dress item that
                        // canCompound accepts, without duplicates, then sorts and returns.
                        List<long> ids = UserEquipManager.getEquipIdsByClass("Godly");
                        foreach (long id in ids)
                        {
                            int position = 0;
                            bool can = UserEquipManager.canCompound(id, out position);
                            if (can)
                            {
                                if (!PageInfo.optionIds.Contains(id))
                                {
                                    PageInfo.optionIds.Add(id);
                                }
                            }
                        }
                        ids = UserEquipManager.getEquipIdsByClass("Dress");
                        foreach (long id in ids)
                        {
                            int position = 0;
                            bool can = UserEquipManager.canCompound(id, out position);
                            if (can)
                            {
                                if (!PageInfo.optionIds.Contains(id))
                                {
                                    PageInfo.optionIds.Add(id);
                                }
                            }
                        }
                        PageInfo.optionIds.Sort(UserEquipManager.sortByScore);
                        return;
                    }
                    else if (PageInfo.filterType == EquipFilterType.SuitDec)
                    {
                        // SuitDec returns with optionIds left empty.
                        return;
                    }
                    else
                    {
                        // Any other filter type lists all user equipment without duplicates.
                        tempIds = UserEquipManager.getEquipIdsByClass("All");
                        foreach (int temp in tempIds)
                        {
                            if (!PageInfo.optionIds.Contains(temp))
                            {
                                PageInfo.optionIds.Add(temp);
                            }
                        }
                    }
                    PageInfo.optionIds.Sort(UserEquipManager.sortByScore);
                    break;
            }
        }

        /// <summary>
        /// Suit mode. Hides the m_n3 close control, sets the m_n8 label to the confirm text, and
        /// adds one UI_EquipContentForSuit row per decomposable id, requested by that row's package
        /// URL instead of the list's default item.
        /// </summary>
        public void RefreshSuit()
        {
            m_n9.RemoveChildrenToPool();
            m_n3.visible = false;
            m_n8.text = common.getLanguageString("@ConfirmWithBlank");
            List<long> ids = UserEquipManager.getCanDecomposeEquip();
            for (int i = 0; i < ids.Count; i++)
            {
                UI_EquipContentForSuit obj = m_n9.AddItemFromPool("ui://tvj6pi11egt3a") as UI_EquipContentForSuit;
                obj.Init(ids[i]);
            }
        }

        /// <summary>
        /// Normal mode. Clears the list, restores the close control and label, recomputes PageInfo,
        /// then lays out an optional current-equipment section followed by the option list, each
        /// headed by ShowHead.
        /// </summary>
        public void Refresh()
        {
            m_n9.RemoveChildrenToPool(0, m_n9.numItems);
            m_n3.visible = true;
            m_n8.text = common.getLanguageString("@CloseWithBlank");
            SetCurrentEquipId();
            SetOptionIds();

            // The current section only appears when currentEquipId is positive, so the -1 set for
            // an empty slot skips it.
            if (PageInfo.currentEquipId > 0)
            {
                ShowHead(common.getLanguageString("@CurrentEqiup"));
                ShowItem(PageInfo.currentEquipId, true);
            }

            ShowHead(common.getLanguageString("@CurrentEquipList"));
            foreach (int id in PageInfo.optionIds)
            {
                ShowItem(id, false);
            }
        }

        /// <summary>
        /// Adds a header row from titleUrl. The current-equipment header takes m_n11's color, found
        /// by comparing against the localized text.
        /// </summary>
        public void ShowHead(string title)
        {
            UI_BiaoTiDeBeiJing obj = (UI_BiaoTiDeBeiJing)m_n9.AddItemFromPool(titleUrl);
            obj.m_n1.text = title;
            if (title == common.getLanguageString("@CurrentEqiup"))
            {
                obj.m_n1.color = m_n11.color;
            }
        }

        /// <summary>
        /// Adds one equipment row using the list's default item type, cast to
        /// UI_ZhuangBeiNeiRongKuang, and stores the EquipInfo in userEquip so __clickItem can read
        /// the id. The current row is colored green and shows its m_n24 tag. Other rows are white
        /// with the tag hidden, which also resets reused pooled rows.
        /// </summary>
        public void ShowItem(long id, bool isCur)
        {
            ProtoFiles.EquipInfo dInfo = UserEquipManager.getUserEquipById(id);
            int equipId = dInfo.EquipId;
            UI_ZhuangBeiNeiRongKuang obj = (UI_ZhuangBeiNeiRongKuang)m_n9.AddItemFromPool();
            obj.userEquip = dInfo;
            PageManager.ShowEquip(obj.m_n23, id, 0);

            obj.m_n4.text = EquipManager.getNameById(equipId);

            obj.m_n19.text = dInfo.Score.ToString();
            if (isCur)
            {
                obj.m_n0.color = Color.green;
                obj.m_n24.visible = true;
                UI.CommonUI.UI_LanSeBiaoQian flag = (UI.CommonUI.UI_LanSeBiaoQian)obj.m_n24;
                flag.m_n2.text = common.getLanguageString("@Zhuangbeigenghuan_text1") ;
            }
            else
            {
                obj.m_n0.color = Color.white;
                obj.m_n24.visible = false;
            }

            // Same first-attribute headline rule as the suit row: ids 103 or 104 pair the first
            // two values, and any other id shows the first attribute with its name.
            List<ItemGridInfo3> attrs = new List<ItemGridInfo3>();
            for (int i = 0; i < dInfo.AttrInfos.Count; i++)
            {
                ItemGridInfo3 item = new ItemGridInfo3();
                item.type = dInfo.AttrInfos[i].AttrData.AttrId;
                item.count = dInfo.AttrInfos[i].AttrData.AttrValue;
                attrs.Add(item);
            }

            if (attrs.Count > 0)
            {
                if (attrs[0].type == 103 || attrs[0].type == 104)
                {
                    obj.m_n3.text = common.getLanguageString("@EquipDMGVal", attrs[0].count, attrs[1].count);
                }
                else
                {
                    string attrName = common.getAttrName(attrs[0].type);
                    obj.m_n3.text = common.getLanguageString("@EquipAttrVal", attrName, attrs[0].count);
                }
            }

            obj.m_n18.text = dInfo.Strength.ToString();

            // The name set earlier is overwritten here with level-prefixed text, wrapped in the
            // QualityColor pattern for the quality. For example, quality 3 uses QualityColor[3] as
            // the string.Format pattern.
            int level = EquipManager.getLevelById(dInfo.EquipId);
            int quality = EquipManager.getQualityById(dInfo.EquipId);
            string equipName = EquipManager.getNameById(dInfo.EquipId);
            equipName = common.getLanguageString("@LevelName", level, equipName);
            obj.m_n4.text = string.Format((global::Assets.Scripts.GameLogic.GameConfig.QualityColor)[quality], equipName);

            obj.m_n22.visible = false;
            obj.m_n5.text = EquipManager.getPartNameById(equipId);
            // Clears the nested stat list before adding a single UI_ShuZhi, so reused rows don't
            // stack stat blocks.
            obj.m_n9.RemoveChildrenToPool(0,obj.m_n9.numItems);
            UI_ShuZhi shuzhi = (UI_ShuZhi)obj.m_n9.AddItemFromPool();
            shuzhi.Refresh(dInfo);
        }

        private void Close()
        {
            UIManager.Instance.CloseWindow("UI_ZhuangBeiGengHuan");
            UIManager.Instance.CloseWindow("UI_ZhuangBeiXiangQing");
        }

        /// <summary>
        /// Row click handler. It does nothing in suit mode, and with no callback set it defaults to
        /// UI_zhuangbei1.EquipUp. A row showing the current equipment matches currentEquipId and is
        /// ignored. Any other row with an EquipInfo passes its id to the callback and then closes
        /// both windows.
        /// </summary>
        private void __clickItem(EventContext context)
        {
            if (_isSuit)
            {
                return;
            }
            if (PageInfo.callback == null)
            {
                PageInfo.callback = global::UI.zhuangbei.UI_zhuangbei1.EquipUp;
            }
            UI_ZhuangBeiNeiRongKuang equip = (UI_ZhuangBeiNeiRongKuang)context.data;

            if (equip.userEquip != null && PageInfo.currentEquipId != equip.userEquip.Id)
            {
                PageInfo.callback(equip.userEquip.Id);
                Close();
            }
        }
    }
}
