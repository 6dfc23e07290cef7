/*
 * Controls a centered window whose list m_n45 holds UI_jineng3 skill boxes. The list is filled
 * either by this window for a mercenary or by outside callers through GetSkillItem, AddSkillItem
 * and ClearItems. OnInit wires both m_n51 and m_n56 to OnClickSave and subscribes to two mercenary
 * refresh events, and Dispose removes them. The mercenary handlers set _merId and _isPlayer before
 * rebuilding the list. OnClickSave reads the same fields to choose between the player and
 * mercenary saves on ReplaceSkillPage, then closes the window.
 */
using FairyGUI;
using UI.CommonUI;
using UI.jinengshengji;

using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using static Welrovo.Util.Events;
using UI;
using System.Collections.Generic;using Assets.Scripts.GameLogic.Page;
using Assets.Scripts.GameLogic.Skill;

namespace UI.jineng
{
    /// <summary>
    /// 技能界面相关：UI_jineng2_win 的控制器
    /// </summary>
    public class UI_jineng2_win : WindowEx
    {
        public const string URL = "ui://lfulfjjzaomuh";

        public GImage m_n46;
        public GImage m_n47;
        public GImage m_n48;
        public GTextField m_n49;
        public GList m_n45;
        public GComponent m_n51;
        public GComponent m_n56;
        public GTextField m_n55;
        /// <summary>
        /// _merId is -1 when the list shows a mercenary that is not unlocked. _isPlayer is set
        /// false by both mercenary refreshes and set back to true by GetSkillItem.
        /// </summary>
        private int _merId = 0;
        private bool _isPlayer = true;

        public static UI_jineng2_win CreateInstance()
        {
            return (UI_jineng2_win)UIPackage.CreateObject("jineng", "jineng2_win");
        }

        public UI_jineng2_win()
        {

        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n46 = (GImage)GetChildAt(0);
            m_n47 = (GImage)GetChildAt(1);
            m_n48 = (GImage)GetChildAt(2);
            m_n49 = (GTextField)GetChildAt(3);
            m_n45 = (GList)GetChildAt(4);
            m_n51 = (GComponent)GetChildAt(5);
            m_n56 = (GComponent)GetChildAt(6);
            m_n55 = (GTextField)GetChildAt(7);
        }

        protected override void OnInit()
        {
            m_n51.onClick.Add(OnClickSave);
            m_n56.onClick.Add(OnClickSave);
            // UI_jineng3.OnClickMercenarySkill raises RefreshChangeMercenary with its mercenary id
            // once this window is open.
            EventDispatcher.AddEventListener<int>(UIEvents.Skill.RefreshChangeMercenary, RefreshContent);
            EventDispatcher.AddEventListener<int>(UIEvents.Skill.RefreshChangeUnlockMercenary, RefreshUnlockContent);
            base.OnInit();
            m_n45.scrollPane.bouncebackEffect = false;
            m_n55.text = common.getLanguageString("@Close");
            m_n49.text = common.getLanguageString("@SkillList");
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n51.onClick.Remove(OnClickSave);
            m_n56.onClick.Remove(OnClickSave);
            EventDispatcher.RemoveEventListener<int>(UIEvents.Skill.RefreshChangeMercenary, RefreshContent);
            EventDispatcher.RemoveEventListener<int>(UIEvents.Skill.RefreshChangeUnlockMercenary, RefreshUnlockContent);
        }

        /// <summary>
        /// _merId becomes -1 and an empty equipped list is passed, so every row takes the locked
        /// branch of RefreshSkillItem and OnClickSave skips the mercenary save.
        /// </summary>
        void RefreshUnlockContent(int merItemId)
        {
            _isPlayer = false;
            _merId = -1;
            RefreshSkillItem(merItemId, new List<int>());
        }
        void RefreshContent(int merId)
        {
            _isPlayer = false;
            _merId = merId;
            List<int> skills = SkillManager.instance.getMerEquipSkillListByMerId(merId);
            // The full skill list is requested by the role's ItemId, while the equipped list was
            // requested by merId.
            RefreshSkillItem(ServerDataManager.instance.getRoleInfoById(merId).ItemId, skills);
        }

        /// <summary>
        /// Returns old rows to the pool and fills the ReplaceSkillPage id map before any
        /// GetRealSkillItemId lookup. Each skill then gets one of four states: icon only when
        /// _merId is -1, selected when its real id is in skills, open when StarLevel reaches
        /// levelLimit, and locked otherwise.
        /// </summary>
        void RefreshSkillItem(int itemId,List<int> skills)
        {
            List<SkillData> allSkills = SkillManager.instance.getMerAllSkill(itemId);
            m_n45.RemoveChildrenToPool();
            ReplaceSkillPage.instance.fillMerSkillItemIdMap(_merId);
            if (_merId != -1)
            {
                ReplaceSkillPage.instance.SetMerSelectedTable(_merId);
            }
            for (int i = 0; i < allSkills.Count; i++)
            {
                UI_jineng3 jing = m_n45.AddItemFromPool() as UI_jineng3;
                jing.m_c1.SetSelectedIndex(0);
                jing.SetMerId(_merId);
                if (_merId == -1)//未解锁的技能，只显示icon
                {
                    jing.SetState(false, allSkills[i].id, false);
                }
                else if (skills.Contains(ReplaceSkillPage.instance.GetRealSkillItemId(allSkills[i].id)))
                {
                    jing.SetState(true, 1, false);
                }
                else if (ServerDataManager.instance.getRoleInfoById(_merId).StarLevel >= allSkills[i].levelLimit)
                {
                    // An open, unequipped skill gets the choose button (state 0) only when skills
                    // contains a 0 entry; otherwise state -1 hides its buttons. For example,
                    // skills {12, 0} with StarLevel 3 and levelLimit 2 gives state 0.
                    jing.SetState(true, (skills.Contains(0)) ? 0 : -1, false);
                }
                else
                {
                    jing.SetState(false, allSkills[i].id, false);
                }
                // Runs after SetState, so isCheck here replaces the selected flag SetState left.
                jing.SetViewInfoSelectSkill(allSkills[i].id, allSkills[i].name, common.getLanguageString("@CostMP",allSkills[i].costMP), allSkills[i].skillDesc,
                                     allSkills[i].icon, 0, skills.Contains(ReplaceSkillPage.instance.GetRealSkillItemId(allSkills[i].id)), false);

            }
        }

        public void closeClick()
        {
            UIManager.Instance.CloseWindow("UI_jineng2_win");
        }

        /// <summary>
        /// With _isPlayer true the whole window is passed to onSave. For a mercenary the save runs
        /// only when _merId is not -1. The window closes in every case.
        /// </summary>
        public void OnClickSave()
        {
            if (_isPlayer)
            {
                ReplaceSkillPage.instance.onSave(this);
            }
            else
            {
                if (_merId != -1)
                {
                    ReplaceSkillPage.instance.onSaveMer(_merId);
                }
            }
        
            closeClick();
        }


        public GObject AddSkillItem(int id)
        {
            UI_jineng3 item = m_n45.AddItemFromPool("ui://lfulfjjzq9jfp") as UI_jineng3;
            item.name = id.ToString();
            return item;
        }

    

        /// <summary>
        /// Returns the row at index id. A new row is appended when the lookup yields null or
        /// throws, which FairyGUI does for an out-of-range index.
        /// </summary>
        public GObject GetSkillItem(int id)
        {
            try
            {
                _isPlayer = true;
                GObject item = m_n45.GetChildAt(id);
                if (item != null)
                {
                    return item;
                }
                else
                {
                    return AddSkillItem(id);
                }
            }
            catch
            {
                return AddSkillItem(id);
            }

        }

        public void ClearItems()
        {
            // The guard keeps the end index numChildren - 1 from being -1.
            if (m_n45.numChildren > 0)
            {
                m_n45.RemoveChildrenToPool(0, m_n45.numChildren - 1);
            }
        }
    }

}
