/*
 * Shows the four slots of the player's chosen skill bag (fight, arena or defense) in the
 * UI_jineng1_win window. rebuildAllItem announces the tab through RefreshTabs, clears the window
 * and lets buildItem take the bag list from SkillManager and draw each slot as an equipped skill,
 * an empty slot asking for a choice, or a locked slot with its open level. The last bag shown
 * stays in currPageType, which RefreshContent reuses and ReplaceSkillPage reads through
 * CurrPageType.
 */
using ProtoFiles;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using System;
using System.Collections.Generic;
using UI;
using UI.jineng;
using static Welrovo.Util.Events;
using UnityEngine;
using Assets.Scripts.GameLogic.Skill;

namespace Assets.Scripts.GameLogic.Page
{
    class SkillPage
    {
        public static readonly SkillPage instance = new SkillPage();
        PageType currPageType = PageType.FIGHT_SKILL;
        public PageType CurrPageType
        {
            get
            {
                return currPageType;
            }
        }

        /// <summary>
        /// Private, so only instance exists; the RefreshContent listener is registered once, when
        /// instance is created.
        /// </summary>
        private SkillPage()
        {
            EventDispatcher.AddEventListener(Events.UIEvents.Skill.RefreshContent, RefreshContent);
        }

        /// <summary>
        /// Redraws the last shown bag in the window looked up by name; if no window is returned,
        /// rebuildAllItem returns early.
        /// </summary>
        private void RefreshContent()
        {
            rebuildAllItem(UIManager.Instance.GetWindow("UI_jineng1_win"), currPageType);
        }

        public void onOpen(WindowEx container, PageType type)
        {
            rebuildAllItem(container, type);
        }

        public void rebuildAllItem(WindowEx container, PageType type)
        {
            if (container == null)
            {
                return;
            }
            EventDispatcher.TriggerEvent<PageType>(Events.UIEvents.Skill.RefreshTabs, type);
            clearAllItem((UI_jineng1_win)container);
            buildItem((UI_jineng1_win)container, type);
        }

        /// <summary>
        /// Draws slot index from a server skill id. The enhance key is built as in ReplaceSkillPage
        /// (item id 1001 at level 3 gives 10010003). An item id of 0 or below, as for an empty
        /// slot, shows the choose prompt; a positive id with no enhance row is logged and the slot
        /// is left undrawn. isFirst is true only for slot 0.
        /// </summary>
        public void showItemInfo(int index, int skillId, UI_jineng1_win container, bool isFirst)
        {
            int itemSkillId = SkillManager.instance.getSkillItemIdUsingId(skillId);
            int enhanceId = SkillManager.instance.getSkillLevelUsingId(skillId);
            int itemId = 0;
            itemId = Convert.ToInt32(itemSkillId.ToString() + string.Format("{0:0000}", enhanceId));
            if (itemSkillId > 0)
            {
                string skillIconId = string.Empty;
                SkillEnhanceData seData = null;
                if (GameData<SkillEnhanceData>.dataMap.TryGetValue(itemId, out seData))
                {
                    skillIconId = seData.path;
                    string skillname = seData.skillname;
                    string desc = seData.desc;

                    int skillLevel = seData.skillLevel;
                    UI_jineng3 item = (UI_jineng3)container.GetSkillItem(index);
                    item.HandleClick(false);
                    item.m_c1.SetSelectedIndex(2);
                    item.SetViewInfoShowSkill(skillId, skillname, common.getLanguageString("@CostMP", seData.costMp), desc, skillIconId, skillLevel, isFirst);
                }
                else
                {
                    LoggerHelper.Error("itemEnhanceId :" + itemId + " not found in skillEnhance.xml ");
                }
            }
            else
            {
                showOpenState(container, index);
            }
        }

        /// <summary>
        /// Empty but open slot: HandleClick(true) is set, unlike the false used for filled slots,
        /// and the arrow is hidden for slot 0 only.
        /// </summary>
        public void showOpenState(UI_jineng1_win container, int index)
        {
            UI_jineng3 item = (UI_jineng3)container.GetSkillItem(index);
            item.HandleClick(true);
            item.SetIsPlayer(true);
            item.ShowArrow(index == 0 ? false : true);
            setOpenState(item);
        }

        public void setOpenState(UI_jineng3 closeState)
        {
            closeState.m_c1.SetSelectedIndex(3);
            closeState.m_n14.text = common.getLanguageString("@PlzChooseSkill");
        }

        /// <summary>
        /// Locked slot: SkillOpenData is keyed from 1, so slot 0 reads key 1; with no row the open
        /// level shown is 0.
        /// </summary>
        public void showCloseState(UI_jineng1_win container, int index)
        {
            SkillOpenData sodata = null;
            GameData<SkillOpenData>.dataMap.TryGetValue(index + 1, out sodata);
            int openLevel = 0;
            if (sodata != null)
            {
                openLevel = sodata.openlevel;
            }
            string text = common.getLanguageString("@OpenLevel", openLevel);
            UI_jineng3 item = (UI_jineng3)container.GetSkillItem(index);
            item.m_c1.SetSelectedIndex(1);
            item.SetCloseText(text);
            item.ShowArrow(index == 0 ? false : true);

        }

        public void buildItem(UI_jineng1_win container, PageType type)
        {
            List<int> skills = null;
            currPageType = type;
            if (currPageType == PageType.FIGHT_SKILL)
            {
                skills = SkillManager.instance.getFightSkillList();
            }
            else if (currPageType == PageType.ARENA_SKILL)
            {
                skills = SkillManager.instance.getArenaSkillList();
            }
            else if (currPageType == PageType.DEFENSE_SKILL)
            {
                skills = SkillManager.instance.getDefenseSkillList();
            }
            int skillSize = skills.Count;
            // Exactly four slots are drawn: indexes at or past skills.Count are drawn locked, and
            // list entries past the fourth are not shown.
            for (int i = 0; i < 4; i++)
            {
                if (i < skillSize)
                {
                    showItemInfo(i, skills[i], container, i == 0 ? true : false);
                }
                else
                {
                    showCloseState(container, i);
                }
            }
        }

        /// <summary>
        /// container must be a UI_jineng1_win, or the cast throws InvalidCastException.
        /// </summary>
        public void clearAllItem(WindowEx container)
        {
            UI_jineng1_win uiContainer = (UI_jineng1_win)container;
            uiContainer.ClearItems();
        }
    }
}
