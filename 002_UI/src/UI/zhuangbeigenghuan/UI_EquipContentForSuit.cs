/*
 * Builds one row of the suit-decompose list. Init looks up a user equipment by id and fills in its
 * name, part, suit progress, profession condition, score, first attribute and strength, then adds
 * a UI_ShuZhi stat block and one UI_SuitDetail per suit bonus threshold. The toggle button m_n17
 * mirrors the row's selection in EquipSuitManager, and clicking it raises AddOneEquipment or
 * CancelOneEquipment. A RefreshCanChose broadcast shows or hides the toggle on rows that are not
 * chosen. Because Init can run again on a pooled row, it clears click handlers and re-registers
 * its listener, and Dispose removes that listener.
 */
using UnityEngine;
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using Events = Welrovo.Util.Events.UIEvents;
#pragma warning disable 0109

namespace UI.zhuangbeigenghuan
{
    public class UI_EquipContentForSuit : GComponent
    {
        public const string URL = "ui://tvj6pi11egt3a";

        public GImage m_n0;
        public GTextField m_n2;
        public GTextField m_n3;
        public GTextField m_n4;
        public GTextField m_n5;
        public GImage m_n6;
        public GList m_n7;
        public GTextField m_n8;
        public GTextField m_n9;
        public GComponent m_n11;
        public GComponent m_n12;
        public GTextField m_n13;
        public GTextField m_n14;
        public GTextField m_n15;
        public GList m_n16;
        public GComponent m_n17;

        /// <summary>
        /// Equipment id passed to Init. CanChoose and OnClickChoose read it later, so it must be
        /// set before the toggle is clicked or RefreshCanChose fires.
        /// </summary>
        private long _id;

        public UI_EquipContentForSuit()
        {
        }

        public static UI_EquipContentForSuit CreateInstance()
        {
            return (UI_EquipContentForSuit)UIPackage.CreateObject("zhuangbeigenghuan", "EquipContentForSuit");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_n0 = (GImage)GetChildAt(0);
            m_n2 = (GTextField)GetChildAt(1);
            m_n3 = (GTextField)GetChildAt(2);
            m_n4 = (GTextField)GetChildAt(3);
            m_n5 = (GTextField)GetChildAt(4);
            m_n6 = (GImage)GetChildAt(5);
            m_n7 = (GList)GetChildAt(6);
            m_n8 = (GTextField)GetChildAt(7);
            m_n9 = (GTextField)GetChildAt(8);
            m_n11 = (GComponent)GetChildAt(9);
            m_n12 = (GComponent)GetChildAt(10);
            m_n13 = (GTextField)GetChildAt(11);
            m_n14 = (GTextField)GetChildAt(12);
            m_n15 = (GTextField)GetChildAt(13);
            m_n16 = (GList)GetChildAt(14);
            m_n17 = (GComponent)GetChildAt(15);
        }

        public void Init(long id)
        {
            _id = id;
            EquipInfo dInfo = UserEquipManager.getUserEquipById(id);
            // The role info may be null. The profession branch below checks for null, while the
            // suit count calls receive it unchanged.
            RoleInfo info = ServerDataManager.instance.getRoleInfoById(PageInfo.roleId);
            int equipId = dInfo.EquipId;
            PageManager.ShowEquip(m_n11, id, 0);
            m_n4.text = EquipManager.getNameById(equipId);
            m_n5.text = EquipManager.getPartNameById(equipId);
            int suitId = EquipManager.getSuitIdById(dInfo.EquipId);
            SuitData suit = SuitData.GetSuit(suitId);
            // The suit title shows how many pieces of this suit the role has equipped against the
            // suit's maxcounts, for example 2 of 5.
            string suitName = common.fillHtmlStr("EquipSuitName", suit.suitName, UserEquipManager.getEquipedSuitCount(suitId, info), suit.maxcounts);
            m_n2.text = suitName;

            int professionId = EquipManager.getProfessionById(dInfo.EquipId);
            // A positive profession id restricts the item. The _F template is used when the role's
            // Prof differs and the normal template otherwise. Zero or a negative id shows
            // @EquipConditionAll.
            if (professionId != 0 && professionId > 0)
            {
                string professionName = common.getLanguageString("@ProfessionName_" + professionId.ToString());
                if (info != null && info.Prof != professionId)
                {
                    m_n3.text = common.fillHtmlStr("EquipCondition_F", professionName);
                }
                else
                {
                    m_n3.text = common.fillHtmlStr("EquipCondition", professionName);
                }
            }
            else
            {
                m_n3.text = common.getLanguageString("@EquipConditionAll");
            }


            m_n14.text = common.getLanguageString("@EquipmentScore");
            m_n9.text = dInfo.Score.ToString();
            // Copies each attribute id and value pair in order, so the first entry decides the
            // headline line below.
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
                // When the first attribute id is 103 or 104, the first two values are shown
                // together with @EquipDMGVal. Otherwise only the first attribute is shown, with
                // its name.
                if (attrs[0].type == 103 || attrs[0].type == 104)
                {
                    m_n13.text = common.getLanguageString("@EquipDMGVal", attrs[0].count, attrs[1].count);
                }
                else
                {
                    string attrName = common.getAttrName(attrs[0].type);
                    m_n13.text = common.getLanguageString("@EquipAttrVal", attrName, attrs[0].count);
                }
            }

            m_n8.text = dInfo.Strength.ToString();
            // Pooled lists keep their old children, so they are returned to the pool before a
            // single fresh UI_ShuZhi is added.
            m_n7.RemoveChildrenToPool();
            UI_ShuZhi shuzhi = (UI_ShuZhi)m_n7.AddItemFromPool();
            shuzhi.Refresh(dInfo);
            m_n15.text = common.getLanguageString("@SuitBouns");
            m_n16.RemoveChildrenToPool();
            // Adds one detail row per bonus threshold in propertyCondition. The j-th threshold
            // pairs with the j-th id from attrIds() and falls back to id 0 when that list is
            // shorter. Example: with thresholds [2, 4] and an equipped count of 3, the first row
            // uses EquipSuitAttrs1 and the second uses EquipSuitAttrsF.
            for (int j = 0; j < suit.propertyCondition.Count; j++)
            {
                List<int> attrIds = suit.attrIds();
                int attrId = 0;
                if (attrIds.Count >= j + 1)
                {
                    attrId = attrIds[j];
                }
                SuitAttrData attrData = SuitAttrData.GetSuit(attrId);
                UI_SuitDetail detail = m_n16.AddItemFromPool() as UI_SuitDetail;
                // A threshold counts as met when the equipped count is at least the threshold
                // value.
                if (UserEquipManager.getEquipedSuitCount(suitId, info) >= suit.propertyCondition[j])
                {
                    detail.Init(common.fillHtmlStr("EquipSuitAttrs" + (j + 1), suit.propertyCondition[j], attrData.describe));
                }
                else
                {
                    detail.Init(common.fillHtmlStr("EquipSuitAttrsF", suit.propertyCondition[j], attrData.describe));
                }
            }

            // Sizes the list to its row count so every bonus line shows without scrolling.
            m_n16.ResizeToFit(m_n16.numChildren);
            (m_n17 as GButton).selected = EquipSuitManager.Instance.IsChosed(_id);
            // Chosen rows are made visible here. For unchosen rows, visibility is left as it is
            // and is set later by CanChoose.
            if (EquipSuitManager.Instance.IsChosed(_id))
            {
                m_n17.visible = true;
            }
            // Clearing handlers before adding keeps a reused pooled row from calling OnClickChoose
            // more than once per click.
            this.onClick.Clear();
            m_n17.onClick.Clear();
            m_n17.onClick.Add(OnClickChoose);
            // Removing before adding means repeated Init calls leave a single registration.
            EventDispatcher.RemoveEventListener<bool>(Events.Suit.RefreshCanChose, CanChoose);
            EventDispatcher.AddEventListener<bool>(Events.Suit.RefreshCanChose, CanChoose);
        }

        /// <summary>
        /// Changes visibility only on unchosen rows, so a chosen row keeps its toggle and can still
        /// be unchecked.
        /// </summary>
        private void CanChoose(bool can)
        {
            if (!EquipSuitManager.Instance.IsChosed(_id))
            {
                m_n17.visible = can;
            }
        }

        /// <summary>
        /// Branches on the button's selected state at click time and sends this row's id with the
        /// matching event.
        /// </summary>
        private void OnClickChoose()
        {
            if ((m_n17 as GButton).selected)
            {
                EventDispatcher.TriggerEvent<long>(Welrovo.Util.Events.EquipSuit.AddOneEquipment, _id);
            }
            else
            {
                EventDispatcher.TriggerEvent<long>(Welrovo.Util.Events.EquipSuit.CancelOneEquipment, _id);
            }
        }

        /// <summary>
        /// Unregisters the global listener so the dispatcher keeps no reference to a disposed row.
        /// </summary>
        public override void Dispose()
        {
            EventDispatcher.RemoveEventListener<bool>(Events.Suit.RefreshCanChose, CanChoose);
            base.Dispose();
        }

    }
}
