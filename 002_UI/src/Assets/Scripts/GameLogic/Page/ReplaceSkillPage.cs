/*
 * Keeps the skill choices a player or mercenary is editing and sends them to the server as
 * HPSkillCarry packets. For the player, buildItem loads the bag's list into selectedTable, gathers
 * this profession's SkillData sorted by level limit, maps config ids to server skill ids in
 * skillItemIdMap, then fills the UI_jineng2_win rows; onSelect and delSelect then edit
 * selectedTable by row index, and onSave sends it for currPageType. Mercenary edits use
 * _merSelectedTable and _merSkillItemIdMap, which fillMerSkillItemIdMap must fill first. OnMoveUp
 * reads the bag type from SkillPage.instance.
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

    class ReplaceSkillPage
    {
        /// <summary>
        /// Single shared instance, so all the lists and maps below persist and are reused each time
        /// the page is opened.
        /// </summary>
        public static readonly ReplaceSkillPage instance = new ReplaceSkillPage();
        /// <summary>
        /// Server skill ids (SkillInfo.Id) chosen for the player's current bag, in slot order;
        /// setSelectedTable leaves out zeros when loading it.
        /// </summary>
        private List<int> selectedTable = new List<int>();
        /// <summary>
        /// Server skill ids chosen for one mercenary, in slot order; it records no mercenary id,
        /// and OnMoveUpMer only reloads it when it is empty.
        /// </summary>
        private List<int> _merSelectedTable = new List<int>();
        /// <summary>
        /// Bag being edited; buildItem sets it and onSave sends its int value as SkillBagId.
        /// </summary>
        PageType currPageType = PageType.FIGHT_SKILL;
        /// <summary>
        /// SkillData of the player's profession sorted by levelLimit; the row indexes passed to
        /// onSelect and delSelect index into this list.
        /// </summary>
        List<SkillData> myProfessionSkillCfg = new List<SkillData>();
        /// <summary>
        /// Maps SkillData.id (the skill's item id) to the player's server SkillInfo.Id; filled by
        /// fillSkillItemIdMap.
        /// </summary>
        Dictionary<int, int> skillItemIdMap = new Dictionary<int, int>();
        /// <summary>
        /// Maps a mercenary skill's ItemId to its SkillInfo.Id; rebuilt by fillMerSkillItemIdMap.
        /// </summary>
        Dictionary<int, int> _merSkillItemIdMap = new Dictionary<int, int>();



        public ReplaceSkillPage()
        {

        }
        /// <summary>
        /// Adds the skill on row skillIndex to the player's selection, ignoring a repeat; once the
        /// selection is as long as the role's Skills list, RefreshSkillItem(false) is raised. The
        /// row's skill must already be in skillItemIdMap, since the dictionary indexer throws
        /// KeyNotFoundException otherwise.
        /// </summary>
        public void onSelect(int skillIndex)
        {
            SkillData skill = myProfessionSkillCfg[skillIndex];
            int itemSkillId = skillItemIdMap[skill.id];
            bool addItem = false;
            foreach (int itemId in selectedTable)
            {
                if (itemId == itemSkillId)
                {
                    addItem = true;
                    break;
                }
            }
            if (!addItem)
            {
                selectedTable.Add(itemSkillId);
            }
            if (selectedTable.Count == ServerDataManager.instance.mUserRoleInfo.Skills.Count)
            {
                EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Skill.RefreshSkillItem, false);
            }
        }

        /// <summary>
        /// Moves skillId one slot earlier in the current bag and saves at once. The selection is
        /// reloaded from SkillManager first, so unsaved onSelect edits are replaced, and zeros are
        /// kept here, unlike in setSelectedTable. Example: [11, 22, 33] with skillId 33 becomes
        /// [11, 33, 22]; slot 0 never moves.
        /// </summary>
        public void OnMoveUp(int skillId)
        {
            currPageType = SkillPage.instance.CurrPageType;
            List<int> list = null;
            if (currPageType == PageType.FIGHT_SKILL)
            {
                list = SkillManager.instance.getFightSkillList();
            }
            else if (currPageType == PageType.ARENA_SKILL)
            {
                list = SkillManager.instance.getArenaSkillList();
            }
            else if (currPageType == PageType.DEFENSE_SKILL)
            {
                list = SkillManager.instance.getDefenseSkillList();
            }
            selectedTable.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                selectedTable.Add(list[i]);
            }
            // After a swap the moved id sits at i-1, so the loop does not meet it again unless the
            // id appears twice.
            for (int i = 0; i < selectedTable.Count; i++)
            {
                if (selectedTable[i] == skillId && i != 0)
                {
                    int temp = selectedTable[i - 1];
                    selectedTable[i - 1] = selectedTable[i];
                    selectedTable[i] = temp;
                }
            }
            onSave(null);
        }

        /// <summary>
        /// Mercenary form of OnMoveUp: skillId arrives as an ItemId and is turned into the server
        /// id, or -1 if unknown, which then matches nothing. The selection is loaded from the
        /// equipped list (zeros dropped) only when empty, so a selection left from earlier edits is
        /// reused as is; onSaveMer sends the result.
        /// </summary>
        public void OnMoveUpMer(int skillId,int MerId)
        {
            skillId = GetRealSkillItemId(skillId);
            if (this._merSelectedTable.Count == 0)
            {
                for (var i = 0; i < SkillManager.instance.getMerEquipSkillListByMerId(MerId).Count; i++)
                {
                    if (SkillManager.instance.getMerEquipSkillListByMerId(MerId)[i] != 0)
                    {
                        _merSelectedTable.Add(SkillManager.instance.getMerEquipSkillListByMerId(MerId)[i]);
                    }
                    
                }
            }


            for (int i = 0; i < this._merSelectedTable.Count; i++)
            {
                if (this._merSelectedTable[i] == skillId && i != 0)
                {
                    int temp = this._merSelectedTable[i - 1];
                    this._merSelectedTable[i - 1] = this._merSelectedTable[i];
                    this._merSelectedTable[i] = temp;
                }
            }
            onSaveMer(MerId);
        }


        /// <summary>
        /// Removes the row's skill from the player's selection. RefreshSkillItem(true) is raised
        /// before the removal and only when the selection was full. Removing an id that is not
        /// listed just returns false; the catch logs any exception thrown inside the try.
        /// </summary>
        public void delSelect(int skillIndex)
        {
            SkillData skill = myProfessionSkillCfg[skillIndex];
            int itemSkillId = skillItemIdMap[skill.id];
            try
            {
                if (selectedTable.Count == ServerDataManager.instance.mUserRoleInfo.Skills.Count)
                {
                    EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Skill.RefreshSkillItem, true);
                }
                selectedTable.Remove(itemSkillId);
            }
            catch
            {
                LoggerHelper.Error("delSelect can not remove :" + itemSkillId);
            }
        }

        /// <summary>
        /// 设置当前雇佣兵已经选中的技能情况
        /// </summary>
        public void SetMerSelectedTable(int merId)
        {
            this._merSelectedTable.Clear();
            // Empty (0) slots are dropped, so later slots close up: [5, 0, 7] becomes [5, 7].
            for (var i = 0; i < SkillManager.instance.getMerEquipSkillListByMerId(merId).Count; i++)
            {
                if (SkillManager.instance.getMerEquipSkillListByMerId(merId)[i] != 0)
                {
                    this._merSelectedTable.Add(SkillManager.instance.getMerEquipSkillListByMerId(merId)[i]);
                }
                
            }
        }

        /// <summary>
        /// Empties only the mercenary selection, so the next OnMoveUpMer reloads it from
        /// SkillManager.
        /// </summary>
        public void ClearSelect()
        {
            _merSelectedTable.Clear();
        }

        /// <summary>
        /// Reverse lookup by linear scan: given a server SkillInfo.Id, returns the ItemId it is
        /// stored under, or 0 if none.
        /// </summary>
        public int GetRealSkillId(int id)
        {
            foreach (var item in this._merSkillItemIdMap)
            {
                if (item.Value == id)
                {
                    return item.Key;
                }
            }
            return 0;
        }
        /// <summary>
        /// Forward lookup from ItemId to server SkillInfo.Id, or -1 when the ItemId is not in the
        /// map.
        /// </summary>
        public int GetRealSkillItemId(int id)
        {
            if (this._merSkillItemIdMap.ContainsKey(id))
            {
                return this._merSkillItemIdMap[id];
            }
            return -1;
        }
        /// <summary>
        /// Adds a mercenary skill, given by ItemId, to the selection without duplicates; unknown
        /// ids are logged and ignored. RefreshSkillItem(false) fires when the selection count
        /// equals the length of the equipped list SkillManager returns, zero slots included.
        /// </summary>
        public void OnSelectMer(int skillId,int merId)
        {
            if (!this._merSkillItemIdMap.ContainsKey(skillId))
            {
                LoggerHelper.Error("skillid " + skillId + " not found in _merSkillItemIdMap");
                return;
            }

            var itemSkillId = this._merSkillItemIdMap[skillId];

            if (!this._merSelectedTable.Contains(itemSkillId))
            {
                this._merSelectedTable.Add(itemSkillId);
            }
            if (this._merSelectedTable.Count == SkillManager.instance.getMerEquipSkillListByMerId(merId).Count)
            {
                EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Skill.RefreshSkillItem, false);
            }
        }
        /// <summary>
        /// Mirror of OnSelectMer: RefreshSkillItem(true) fires before the removal if the selection
        /// is at that full count.
        /// </summary>
        public void OnDelSelectmer(int skillId,int merId)
        {
            if (!this._merSkillItemIdMap.ContainsKey(skillId))
            {
                LoggerHelper.Error("skillid " + skillId + " not found in _merSkillItemIdMap");
                return;
            }
            if (this._merSelectedTable.Count == SkillManager.instance.getMerEquipSkillListByMerId(merId).Count)
            {
                EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Skill.RefreshSkillItem, true);
            }
            var itemSkillId = this._merSkillItemIdMap[skillId];
            if (this._merSelectedTable.Contains(itemSkillId))
            {
                this._merSelectedTable.Remove(itemSkillId);
            }
        }
        /// <summary>
        /// Rebuilds the ItemId to SkillInfo.Id map from the mercenary's open skills; a null list
        /// leaves it empty, and a repeated ItemId keeps the last Id.
        /// </summary>
        public void fillMerSkillItemIdMap(int merId)
        {
            List<SkillInfo> skillInfos = SkillManager.instance.getOpenSkillListByRoleId(merId);
            this._merSkillItemIdMap.Clear();
            if (skillInfos != null) 
            {
                for (int i = 0; i < skillInfos.Count; i++)
                {
                    this._merSkillItemIdMap[skillInfos[i].ItemId] = skillInfos[i].Id;
                }
            }
        }

        /// <summary>
        /// Resends the mercenary's equipped list unchanged, cut or padded to four slots (e.g. [5,
        /// 7] goes out as [5, 7, 0, 0]), for bags 1, 2 and 3.
        /// </summary>
        public void RefreshMercenarySkill(int merId)
        {
            HPSkillCarry pak = new HPSkillCarry();
            List<int> skills = SkillManager.instance.getMerEquipSkillListByMerId(merId);
            for (int i = 0; i < 4; i++)
            {
                if (i < skills.Count) 
                {
                    pak.SkillId.Add(skills[i]);
                }
                else
                {
                    pak.SkillId.Add(0);
                }        
            }
            pak.RoleId = merId;
            pak.SkillBagId = 1;
            // The same packet object is sent three times with only SkillBagId changed between
            // sends.
            ServerProxy.Instance.SendPakcet(pak);
            pak.SkillBagId = 2;
            ServerProxy.Instance.SendPakcet(pak);
            pak.SkillBagId = 3;
            ServerProxy.Instance.SendPakcet(pak);
        }

        /// <summary>
        /// Sends _merSelectedTable in four slots, padded with 0 and cut to four, as the mercenary's
        /// skills in bags 1, 2 and 3.
        /// </summary>
        public void onSaveMer(int merId)
        {
            HPSkillCarry pak = new HPSkillCarry();

            for (int i = 0; i < 4; i++)
            {
                if (i < this._merSelectedTable.Count)
                {
                    pak.SkillId.Add(_merSelectedTable[i]);
                }
                else
                {
                    pak.SkillId.Add(0);
                }

            }
            pak.RoleId = merId;
            pak.SkillBagId = 1;
            ServerProxy.Instance.SendPakcet(pak);
            pak.SkillBagId = 2;
            ServerProxy.Instance.SendPakcet(pak);
            pak.SkillBagId = 3;
            ServerProxy.Instance.SendPakcet(pak);
        }



        /// <summary>
        /// Sends the player's selection for currPageType, padded with 0 up to the role's Skills
        /// count; entries past that count are dropped. container is not used, so OnMoveUp passes
        /// null.
        /// </summary>
        public void onSave(WindowEx container)
        {

            HPSkillCarry pak = new HPSkillCarry();

            int size = ServerDataManager.instance.mUserRoleInfo.Skills.Count;
            for (int i = 0; i < size; i++)
            {
                if (i < selectedTable.Count)
                {
                    pak.SkillId.Add(selectedTable[i]);
                }
                else
                {
                    pak.SkillId.Add(0);
                }

            }
            pak.RoleId = ServerDataManager.instance.mUserRoleInfo.RoleId;
            pak.SkillBagId = (int)currPageType;
            ServerProxy.Instance.SendPakcet(pak);

        }

        /// <summary>
        /// container must be a UI_jineng2_win, or the cast throws InvalidCastException.
        /// </summary>
        public void onOpen(WindowEx container, PageType type = PageType.ARENA_SKILL)
        {
            rebuildAllItem((UI_jineng2_win)container, type);
        }

        public void clearAllItem(UI_jineng2_win container)
        {
            UI_jineng2_win uiContainer = (UI_jineng2_win)container;
            uiContainer.ClearItems();
        }

        public void rebuildAllItem(UI_jineng2_win container, PageType type)
        {
            clearAllItem(container);
            buildItem(container, type);
        }

        /// <summary>
        /// Fills one row per profession skill. skills holds server ids, so they are first turned
        /// into item ids that can be matched against SkillData.id.
        /// </summary>
        public void onRefreshItemView(UI_jineng2_win container, List<int> skills)
        {
            int viewIndex = 0;
            List<int> itemIdList = new List<int>();
            for (int i = 0; i < skills.Count; i++)
            {
                itemIdList.Add(SkillManager.instance.getSkillItemIdUsingId(skills[i]));
            }

            for (int i = 0; i < myProfessionSkillCfg.Count; i++)
            {
                SkillData skill = myProfessionSkillCfg[i];
                int skillId = skill.id;
                int enhanceId = SkillManager.instance.getSkillLevelByItemId(skillId);
                int itemId = 0;
                // A level of 0 is read as level 1 so the lookup still finds the first enhance row.
                enhanceId = enhanceId == 0 ? 1 : enhanceId;
                // The enhance key is the skill id followed by the level in four digits: skill 1001
                // at level 3 gives "1001" + "0003" = 10010003. Convert.ToInt32 throws
                // OverflowException if the joined digits exceed Int32.MaxValue.
                itemId = Convert.ToInt32(skillId.ToString() + string.Format("{0:0000}", enhanceId));
                SkillEnhanceData seData = null;
                GameData<SkillEnhanceData>.dataMap.TryGetValue(itemId, out seData);
                // A missing row is skipped without using up a view slot, so rows stay packed and
                // the view index can lag the config index; SetSkillIndex stores the config index.
                if (seData == null)
                {
                    LoggerHelper.Error("onRefreshItemView enhance id " + itemId + " not find");
                    continue;
                }
                string skillIconId = seData.path;
                string desc = seData.desc;
                string skillname = seData.skillname;
                int unlockLevel = skill.levelLimit;
                int skillLevel = seData.skillLevel;
                UI_jineng3 item = (UI_jineng3)container.GetSkillItem(viewIndex++);
                item.SetViewInfoSelectSkill(skillId, skillname, common.getLanguageString("@CostMP", seData.costMp), desc, skillIconId, skillLevel, SkillManager.instance.IsSkillEquip(skillId));
                item.SetSkillIndex(i);
                // Row state: equipped in this bag gives (true, 1); unlocked by level gives (true,
                // 0) if the bag list has an empty 0 slot, else (true, -1); locked gives (false,
                // skill id).
                if (itemIdList.Contains(skillId))
                {
                    item.SetState(true, 1);
                }
                else if (skill.levelLimit <= ServerDataManager.instance.mUserRoleInfo.Level)
                {
                    item.SetState(true, itemIdList.Contains(0) ? 0 : -1);
                }

                else
                {
                    item.SetState(false, skill.id);
                }
                item.m_c1.SetSelectedIndex(0);
            }
        }

        /// <summary>
        /// Order matters: the profession list must be loaded before fillSkillItemIdMap, which walks
        /// it, and both before onRefreshItemView reads them.
        /// </summary>
        public void buildItem(UI_jineng2_win container, PageType type)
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
            setSelectedTable(skills);
            getMyProfessionSkillCfg(ServerDataManager.instance.mUserRoleInfo.ItemId);
            fillSkillItemIdMap();

            onRefreshItemView(container, skills);
        }

        public void setSelectedTable(List<int> skills)
        {
            selectedTable.Clear();
            foreach (int skillId in skills)
            {
                if (skillId != 0)
                {
                    selectedTable.Add(skillId);
                }
            }
        }

        /// <summary>
        /// Pairs each of the player's server skills with the profession config entry whose id
        /// equals its ItemId. The map is not cleared here, so entries from an earlier load stay
        /// unless overwritten.
        /// </summary>
        public void fillSkillItemIdMap()
        {

            foreach (KeyValuePair<int, SkillInfo> skill in ServerDataManager.instance.mUserSkillInfoMap)
            {
                foreach (SkillData sdata in this.myProfessionSkillCfg)
                {
                    if (skill.Value.ItemId == sdata.id)
                    {
                        skillItemIdMap[sdata.id] = skill.Value.Id;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Given a server SkillInfo.Id, returns the matching SkillData.id, or 0; builds the config
        /// list and map first if the map is still empty.
        /// </summary>
        public int GetPlayerRealSkillId(int itemId)
        {
            if (this.skillItemIdMap.Count == 0)
            {
                this.getMyProfessionSkillCfg(ServerDataManager.instance.mUserRoleInfo.ItemId);
                this.fillSkillItemIdMap();
            }

            foreach (var item in this.skillItemIdMap)
            {
                if (item.Value == itemId)
                {
                    return item.Key;
                }
            }
            return 0;
        }
        /// <summary>
        /// Looks up the RoleData for the role item id to get its profession, then keeps every
        /// SkillData whose profLimit equals it. If the RoleData is missing, the error is logged and
        /// the list stays empty.
        /// </summary>
        public void getMyProfessionSkillCfg(int professionItemId)
        {
            RoleData roleData = null;
            myProfessionSkillCfg.Clear();
            GameData<RoleData>.dataMap.TryGetValue(professionItemId, out roleData);
            if (roleData == null)
            {
                LoggerHelper.Error("getMyProfessionSkillCfg data not find");
                return;
            }
            int profession = roleData.profession;
            foreach (KeyValuePair<int, SkillData> skill in GameData<SkillData>.dataMap)
            {
                if (skill.Value.profLimit == profession)
                {
                    myProfessionSkillCfg.Add(skill.Value);
                }
            }

            // List.Sort is not stable, so skills with the same levelLimit can come out in any
            // order.
            myProfessionSkillCfg.Sort(
                delegate(SkillData info1, SkillData info2)
                {
                    if (info1.levelLimit == info2.levelLimit)
                    {
                        return 0;
                    }
                    return info1.levelLimit < info2.levelLimit ? -1 : 1;
                }
            );//按等级排序

        }

    }
}
