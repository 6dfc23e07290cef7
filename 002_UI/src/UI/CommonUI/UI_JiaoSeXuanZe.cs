/*
 * Fills a scrollable GList with one pooled UI_KuangAnNiu row per role. Init must run first, since
 * it empties the list before the rows are appended. Rows for open roles are also kept in a
 * dictionary keyed by role ID, so UpdateRedPoint can later recompute their m_n6 marker. The marker
 * combines SkillManager's equipped-skill list with UserEquipManager's per-part notice checks.
 * Selection and lookup work by list position.
 */
using UnityEngine;
using FairyGUI;
using System.Collections.Generic;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using Assets.Scripts.GameLogic.Skill;

namespace UI.CommonUI
{
    public class UI_JiaoSeXuanZe : GComponent
    {
        public GList m_n1;
        public UI_FanYeZuo m_n2;
        public UI_FanYeYou m_n3;
        public GImage m_n5;

        /// <summary>
        /// Holds only rows added with isOpen true, keyed by role ID. A later AddRoleItem with the
        /// same ID replaces the entry, and UpdateRedPoint ignores IDs that are not in it.
        /// </summary>
        private Dictionary<int, UI_KuangAnNiu> _itemDic = new Dictionary<int, UI_KuangAnNiu>();

        public const string URL = "ui://2281r6gs9jrb45";

        public static UI_JiaoSeXuanZe CreateInstance()
		{
			return (UI_JiaoSeXuanZe)UIPackage.CreateObject("CommonUI", "角色选择");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_n5 = (GImage)GetChildAt(0);
			m_n1 = (GList)GetChildAt(1);
			m_n2 = (UI_FanYeZuo)GetChildAt(2);
			m_n3 = (UI_FanYeYou)GetChildAt(3);
		}

        /// <summary>
        /// Clears the list's children and turns off the scroll bounce-back before a new set of rows
        /// is added.
        /// </summary>
        public void Init()
        {
            m_n1.RemoveChildren();
            m_n1.scrollPane.bouncebackEffect = false;
        }


        /// <summary>
        /// Appends a row named after the role ID. For an open role, m_n6 is visible only when the
        /// equipped-skill list exists and contains a 0 entry. Locked roles are shown but not
        /// tracked for later updates.
        /// </summary>
        public void AddRoleItem( int roleID, bool isOpen )
        {
             UI_KuangAnNiu item = m_n1.AddItemFromPool() as UI_KuangAnNiu;
            item.name = roleID.ToString();
            item.OnInit(roleID, isOpen);
            if (isOpen)
            {
                List<int> skills = SkillManager.instance.getMerEquipSkillListByMerId(roleID);
                if (skills != null && skills.Contains(0))
                {
                    item.m_n6.visible = true;
                }
                else
                {
                    item.m_n6.visible = false;
                }
                _itemDic[roleID] = item;
            }

        }
        /// <summary>
        /// For a tracked role, m_n6 is first set from the 0 entry in its equipped-skill list. Then
        /// any mercenary part that UserEquipManager flags for that role turns it on. The part loop
        /// can only show the marker, never hide it. Example: no 0 skill and one flagged part leaves
        /// it visible.
        /// </summary>
        public void UpdateRedPoint(int roleID)
        {
            UI_KuangAnNiu item;
            if (_itemDic.TryGetValue(roleID, out item))
            {
                List<int> skills = SkillManager.instance.getMerEquipSkillListByMerId(roleID);
                if (skills != null && skills.Contains(0))
                {
                    item.m_n6.visible = true;
                }
                else
                {
                    item.m_n6.visible = false;
                }
                ProtoFiles.RoleInfo roleInfo=ServerDataManager.instance.getRoleInfoById(roleID);
                if (roleInfo != null)
                {
                    for(int i=0;i< UserEquipManager.PartForMercenary.Length;i++)
                    {
                        if(UserEquipManager.isPartNeedNotice(UserEquipManager.PartForMercenary[i], roleInfo.RoleId))
                        {
                            item.m_n6.visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects by list position, not by role ID. Positions follow the order of the AddRoleItem
        /// calls.
        /// </summary>
        public void SelectItem(int index)
        {
            m_n1.selectedIndex = index;
        }

        /// <summary>
        /// Returns null when index is not below numChildren, e.g. index 3 with three rows.
        /// </summary>
        public UI_KuangAnNiu GetChildByIndex( int index )
        {
            if (m_n1.numChildren > index)
            {
                return m_n1.GetChildAt(index) as UI_KuangAnNiu;
            }
            else
            {
                return null;
            }
            
        }
    }
}
