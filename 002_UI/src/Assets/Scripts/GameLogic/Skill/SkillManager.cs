/*
 * Client-side skill bookkeeping for the UI, built on ServerDataManager and the GameData config
 * tables. The SkillManager singleton keeps the main role's equipped slots for fight, arena and
 * defense, replaced whole by each HPSkillInfo. It also keeps each mercenary's equipped list, a
 * per-role cache of owned skills rebuilt from ServerDataManager by index, and a per-mercenary
 * index of config skills parsed from each SkillData roleid string. Lookups either go through
 * ServerDataManager by server skill id or scan mUserSkillInfoMap for an item id, and both return 0
 * when nothing is found. OnUpgrade checks level, material and experience limits against
 * SkillEnhanceData rows before sending HPSkillLevelup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welrovo.GameData;
using Welrovo.Game;
using UI;
using Welrovo.Util;
using ProtoFiles;

namespace Assets.Scripts.GameLogic.Skill
{
    class SkillManager
    {
        /// <summary>
        /// Number of server skill entries seen at the last rebuild of OpenSkillList; 0 means not
        /// yet built, and it also stays 0 when the server holds no skills.
        /// </summary>
        private int _skillCount = 0;

        public static readonly SkillManager instance = new SkillManager();

        /// <summary>
        /// Set by OnUpgrade to the server skill id being upgraded, before any validation, so it
        /// keeps the value even when the upgrade is refused.
        /// </summary>
        public int currentUpSkillId { get; set; }

        //主界面所有技能列表
        private List<int> fightSkillList = new List<int>();
        /// <summary>
        /// Arena and defense slot lists are filled like the fight list; 0 entries stand for empty
        /// slots.
        /// </summary>
        private List<int> arenaSkillList = new List<int>();
        private List<int> defenseSkillList = new List<int>();
        /// <summary>
        /// Per role id, true when that mercenary's last received list contained a 0 (empty) slot;
        /// written only by onRecieveMerSkillList.
        /// </summary>
        private Dictionary<int, bool> _skillState = new Dictionary<int, bool>();    //默认技能未开通标记
        /// <summary>
        /// Role id to the equipped skill ids from the latest mercenary message; each message swaps
        /// in a new list rather than editing the old one.
        /// </summary>
        private Dictionary<int, List<int>> _mercenarySkill = new Dictionary<int, List<int>>(); //所有雇佣兵技能列表
        public int currentSelectedRoleId { get; set; }  
        /// <summary>
        /// 缓存所有雇主技能
        /// key 雇佣兵ID
        /// value 技能列表
        /// </summary>
        private Dictionary<int, List<SkillData>> _mercenaryAllSkill = new Dictionary<int, List<SkillData>>();
        
        public void ClassifyMercenarySkill() 
        {
            // Cleared first so a rebuild replaces the index instead of appending duplicates.
            _mercenaryAllSkill.Clear();
            foreach (var item in GameData<SkillData>.dataMap)
            {
                // roleid is a comma-separated id list; a skill whose roleid is "3,5" is added to
                // the lists of both role 3 and role 5.
                string[] roleidStr = item.Value.roleid.Split(',');
                for (int i = 0; i < roleidStr.Length; i++)
                {
                    int temp;
                    // Non-numeric pieces, empty pieces such as one left by a trailing comma, and
                    // ids of 0 or below are skipped; an id repeated in one string adds the skill
                    // twice.
                    if (int.TryParse(roleidStr[i],out temp) && temp > 0)
                    {
                        if (_mercenaryAllSkill.ContainsKey(temp))
                        {
                            _mercenaryAllSkill[temp].Add(item.Value);
                        }
                        else
                        {
                            List<SkillData> _allSkill = new List<SkillData>();
                            _allSkill.Add(item.Value);
                            _mercenaryAllSkill.Add(temp, _allSkill);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 技能开启列表
        /// </summary>
        ///<value>SkillInfo</value>
        private Dictionary<int, List<SkillInfo>> OpenSkillList = new Dictionary<int, List<SkillInfo>>();

        
        /// <summary>
        /// 获取技能列表
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public List<SkillInfo> getOpenSkillListByRoleId(int roleId)
        {
            // Builds the cache on first use, or again whenever the last build found no server
            // skills.
            if(_skillCount == 0)
            {
                classifyOpenSkillDataFromC();
            }
            if(OpenSkillList.ContainsKey(roleId))
            {
                // Returns the cached list itself, so a caller that changes it changes the cache.
                return OpenSkillList[roleId];
            }
            else
            {
                // On a miss the whole cache is rebuilt, because skills may have reached
                // ServerDataManager since the last build; a role that is still unknown causes a
                // rebuild on every call.
                classifyOpenSkillDataFromC();
                if(OpenSkillList.ContainsKey(roleId))
                {
                    return OpenSkillList[roleId];
                }
                LoggerHelper.Error("roleId " + roleId + " not found");
                // Callers must handle null for a role with no owned skills.
                return null;
            }
        }
        /// <summary>
        /// 从C#里获取开启的技能信息
        /// </summary>
        public void classifyOpenSkillDataFromC()
        {
            // The total is read once and entries are fetched by index 0 to total minus 1; null
            // entries are skipped.
            _skillCount = ServerDataManager.instance.getSkillInfoTotalSize();
            OpenSkillList.Clear();
            for (int i = 0; i < _skillCount; i++)
            {
                var temp = ServerDataManager.instance.getSkillInfoByIndex(i);

                if (temp != null)
                {
                    // Each role gets its list on first sight, and skills keep ServerDataManager's
                    // index order.
                    if (!OpenSkillList.ContainsKey(temp.RoleId))
                    {
                        OpenSkillList.Add(temp.RoleId, new List<SkillInfo>());
                    }
                    OpenSkillList[temp.RoleId].Add(temp);
                }
            }
        }

        /// <summary>
        /// 主角技能装备信息
        /// </summary>
        /// <param name="msg"></param>
        public void setSkillListInfo(HPSkillInfo msg)
        {
            // All three lists are cleared so the message fully replaces them; any reference taken
            // earlier from a getter sees the new contents.
            fightSkillList.Clear();
            arenaSkillList.Clear();
            defenseSkillList.Clear();
            // Set when any slot in any of the three lists is 0 (empty); for example, SkillId1 of
            // [101, 0] makes it true and lights the "Skill" red notice.
            bool notice = false;
            for (int i = 0; i < msg.SkillId1.Count; i++)
            {
                fightSkillList.Add(msg.SkillId1[i]);
                if(msg.SkillId1[i] == 0)
                {
                    notice = true;
                }
            }
            for (int i = 0; i < msg.SkillId2.Count; i++)
            {
                arenaSkillList.Add(msg.SkillId2[i]);
                if (msg.SkillId2[i] == 0)
                {
                    notice = true;
                }
            }
            for (int i = 0; i < msg.SkillId3.Count; i++)
            {
                defenseSkillList.Add(msg.SkillId3[i]);
                if (msg.SkillId3[i] == 0)
                {
                    notice = true;
                }
            }
            PageManager.showRedNotice("Skill", notice);
            EventDispatcher.TriggerEvent(Events.UIEvents.Skill.RefreshContent);
            // Both refresh events fire after the lists are replaced, so listeners read the new
            // data.
            EventDispatcher.TriggerEvent(Events.UIEvents.MultiEliteEvents.MultiBattleRefreshSkill);
        }
        
        /// <summary>
        /// 获取技能列表
        /// </summary>
        /// <returns></returns>
        public List<int> getFightSkillList()
        {
            // Returns the live list, not a copy; it is cleared and refilled in place by
            // setSkillListInfo.
            return fightSkillList;
        }
        
        /// <summary>
        /// 获取技能列表
        /// </summary>
        /// <returns></returns>
        public List<int> getArenaSkillList()
        {
            return arenaSkillList;
        }

        /// <summary>
        /// 获取技能列表
        /// </summary>
        /// <returns></returns>
        public List<int> getDefenseSkillList()
        {
            return defenseSkillList;
        }

        /// <summary>
        /// 收到雇佣兵技能列表
        /// </summary>
        /// <param name="msg"></param>
        public void onRecieveMerSkillList(HPSkillInfo msg)
        {
            List<int> tempList = new List<int>();
            // Reset to false before scanning so an empty-slot flag from an earlier message does
            // not linger.
            _skillState[msg.RoleId] = false;
            for (int i = 0; i < msg.SkillId1.Count; i++ )
            {
                tempList.Add(msg.SkillId1[i]);
                if (msg.SkillId1[i] == 0)
                {
                    _skillState[msg.RoleId] = true;
                }
            }
            // A new list is assigned, so a list obtained earlier from getMerEquipSkillListByMerId
            // keeps the old contents.
            _mercenarySkill[msg.RoleId] = tempList;
            EventDispatcher.TriggerEvent(Events.UIEvents.Skill.RefreshMercenary, msg.RoleId);
            EventDispatcher.TriggerEvent(Events.UIEvents.Mercenary.RefreshMercenarySkillInfo,msg.RoleId);
            // Mercenary red points are rechecked only after the stored list and the flag are both
            // updated.
            UserEquipManager.CheckAllMercenaryRedPoint();
        }

        public List<int> getMerEquipSkillListByMerId(int merId)
        {
            if (_mercenarySkill.ContainsKey(merId))
            {                
                return _mercenarySkill[merId];
            }
            // An unknown mercenary gets a fresh empty list, which is not stored, rather than null.
            return new List<int>();
        }
        /// <summary>
        /// 获取雇佣兵所有技能
        /// </summary>
        /// <param name="merId"></param>
        /// <returns></returns>
        public List<SkillData> getMerAllSkill(int merId)
        {
            // Built only when empty; if no config skill names a valid role, the index stays empty
            // and is rebuilt on each call.
            if (_mercenaryAllSkill.Count == 0)
            {
                ClassifyMercenarySkill();
            }
            if (_mercenaryAllSkill.ContainsKey(merId))
            {
                var skillList = _mercenaryAllSkill[merId];
                // Sorts the cached list in place by levelLimit ascending on every call; List.Sort
                // is not stable, so skills with equal levelLimit may swap places between calls.
                skillList.Sort(delegate(SkillData e1, SkillData e2)
                {
                    if (e1.levelLimit == e2.levelLimit)
                    {
                        return 0;
                    }
                    if (e1.levelLimit > e2.levelLimit)
                    {
                        return 1;
                    }
                    else
                    {
                        return -1;
                    }
                });
                return _mercenaryAllSkill[merId];
            }
            // Unlike getMerEquipSkillListByMerId, an unknown mercenary yields null here.
            return null;
        }

        /// <summary>
        /// 根据id返回技能的itemid
        /// </summary>
        /// <param name="skillID"></param>
        /// <returns></returns>
        public int getSkillItemIdUsingId(int skillID)
        {            
            // Ids of 0 or below, including empty slots, map to item id 0 without a lookup.
            if (skillID <= 0)
            {
                return 0;
            }

            var skillData = ServerDataManager.instance.getSkillInfoById(skillID);
            if (skillData != null)
            {
                return skillData.ItemId;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 技能是否装备
        /// </summary>
        /// <param name="skillId"></param>
        /// <returns></returns>
        public bool IsSkillEquip(int skillId)
        {
            for (int i = 0; i < fightSkillList.Count; i++)
            {
                // Each fight slot is converted from server skill id to item id, so the argument is
                // compared as an item id; arena and defense slots are not checked.
                if (skillId == getSkillItemIdUsingId(fightSkillList[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据skillId获取技能信息
        /// </summary>
        /// <param name="skillId"></param>
        /// <returns></returns>
        public SkillData getSkillInfoBySkillId(int skillId)
        {
            // Two steps: server skill id to item id, then item id to config row; an unknown skill
            // id becomes item id 0 and goes to the config lookup.
            int itemId = getSkillItemIdUsingId(skillId);
            return getSkillInfoByItemId(itemId);
        }

        /// <summary>
        /// 通过itemId获取skillId
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public int getSkillIdByItemId(int itemId)
        {
            // Linear scan that returns the first entry with a matching item id, or 0 when none
            // matches.
            foreach (var item in ServerDataManager.instance.mUserSkillInfoMap)
            {
                if (item.Value.ItemId == itemId)
                {
                    return item.Value.Id;
                }
            }
            return 0;
        }


        /// <summary>
        /// 根据id返回技能等级
        /// </summary>
        /// <param name="skillId"></param>
        /// <returns></returns>
        public int getSkillLevelUsingId(int skillId)
        {
            if (skillId <= 0)
            {
                return 0;
            }

            // Missing skills and non-positive ids both give level 0.
            var skillData = ServerDataManager.instance.getSkillInfoById(skillId);

            if (skillData == null)
            {
                return 0;
            }
            else
            {
                return skillData.SkillLevel;
            }
        }

        /// <summary>
        /// 通过itemId获取技能等级
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public int getSkillLevelByItemId(int itemId)
        {
            // Same first-match scan as getSkillIdByItemId, returning the level instead.
            foreach (var item in ServerDataManager.instance.mUserSkillInfoMap)
            {
                if (item.Value.ItemId == itemId)
                {
                    return item.Value.SkillLevel;
                }
            }
            return 0;
        }


        
        /// <summary>
        /// 根据id返回技能经验
        /// </summary>
        /// <param name="skillId"></param>
        /// <returns></returns>
        public int getSkillExpUsingId(int skillId)
        {
            if (skillId <= 0)
            {
                return 0;
            }

            // Missing skills and non-positive ids both give 0 experience.
            var skillData = ServerDataManager.instance.getSkillInfoById(skillId);

            if (skillData == null)
            {
                return 0;
            }
            else
            {
                return skillData.Exp;
            }
        }

        /// <summary>
        /// 通过itemId获取技能经验
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public int getSkillExpByItemId(int itemId)
        {
            // Same first-match scan as getSkillIdByItemId, returning the experience or 0.
            foreach (var item in ServerDataManager.instance.mUserSkillInfoMap)
            {
                if (item.Value.ItemId == itemId)
                {
                    return item.Value.Exp;
                }
            }
            return 0;
        }


        /// <summary>
        /// 通过itemId获取技能配表信息
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public SkillData getSkillInfoByItemId(int itemId)
        {
            try
            {
                // The indexer throws for a missing key; the catch logs the item id and returns
                // null instead.
                return GameData<SkillData>.dataMap[itemId];
            }
            catch 
            {
                LoggerHelper.Error("get skill info itemid error :" + itemId);
                return null;
            }
        }


        public SkillEnhanceData getSkillInfoByItemIdEx(int itemId)
        {
            SkillEnhanceData rst = null;
            // A missing key leaves rst null and logs nothing, unlike getSkillInfoByItemId.
            GameData<SkillEnhanceData>.dataMap.TryGetValue(itemId, out rst);
            return rst;
        }

        /// <summary>
        /// 升级
        /// </summary>
        /// <param name="skillId"></param>
        /// <param name="count"></param>
        /// <param name="selectIndex"></param>
        public void OnUpgrade(int skillId, int count, int selectIndex)
        {
            currentUpSkillId = skillId;
            int oldLevel = getSkillLevelUsingId(skillId);
            int skillItemId = getSkillItemIdUsingId(skillId);
            int itemEnhanceID = 0;
            // The enhance key is the item id's digits followed by a level padded to four digits;
            // item 1201 at level 3 checks 1201 + 0004 = 12010004, and if that row is missing the
            // skill is at max level.
            itemEnhanceID = int.Parse(skillItemId.ToString() + string.Format("{0:0000}", oldLevel + 1));
            if (!GameData<SkillEnhanceData>.dataMap.ContainsKey(itemEnhanceID))
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@SEMaxLevelLimit"));
                return;
            }

            // The current-level row, 12010003 in the same example, holds the role-level
            // requirement, the material options and the experience target.
            itemEnhanceID = int.Parse(skillItemId.ToString() + string.Format("{0:0000}", oldLevel));
            SkillEnhanceData skillEnhanceData = null;
            if(!GameData<SkillEnhanceData>.dataMap.TryGetValue(itemEnhanceID, out skillEnhanceData))
            {
                LoggerHelper.Error("itemEnhanceID:" + itemEnhanceID + " not found in skillEnhance.xml");
                return;
            }
            if (ServerDataManager.instance.mUserRoleInfo.Level < skillEnhanceData.roleLevel)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@SELevelNotEnough", skillEnhanceData.roleLevel));
                return;
            }

            // The chosen material entry is a string whose item id is the text after its last
            // underscore, so "a_b_5001" gives 5001; with no underscore, LastIndexOf returns -1 and
            // the whole string is parsed.
            int itemId = int.Parse(skillEnhanceData.limitItem[selectIndex].Substring(skillEnhanceData.limitItem[selectIndex].LastIndexOf("_") + 1));
            ItemInfo item = ItemManager.getUserItemByItemId(itemId);
            if (item == null || item.Count <= 0)
            {
                // With no material owned, the player is asked to confirm; on confirm a window is
                // opened and, once it has opened, ChangeCZZLIndex is raised with 2.
                UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@SEUpgradeTitle"), common.getLanguageString("@SEItemNotEnough"), delegate()
                {
                    UIManager.Instance.OpenWindow("UI_chengzhangzhilu", WindowType.CenterScreenWindow, delegate()
                    {
                        EventDispatcher.TriggerEvent<int>(Events.UIEvents.ChangeCZZLIndex, 2);
                    });
                });
                return;
            }

            // Never uses more items than the player holds.
            count = UnityEngine.Mathf.Min(count, item.Count);
            int curExp = getSkillExpByItemId(skillItemId);
            // Items needed = ceil((target exp - current exp) / exp per item); with target 100,
            // current 35 and 20 per item, 65 / 20 = 3.25 rounds up to 4, and the float cast keeps
            // integer division from dropping the remainder.
            int limitCount = UnityEngine.Mathf.CeilToInt((float)(skillEnhanceData.skillExp - curExp) / GameData<ItemData>.dataMap[itemId].skillExp);
            // Asking for more than needed clamps the count and sends only if the player confirms;
            // the delegate captures the clamped count.
            if (count > limitCount)
            {
                count = limitCount;
                UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@SEUpgradeTitle"), common.getLanguageString("@SELimitCountMsg"), delegate()
                {
                    HPSkillLevelup pkg = new HPSkillLevelup();
                    // The packet's SkillId field carries the skill's item id, not the server skill
                    // id passed in.
                    pkg.SkillId = skillItemId;
                    pkg.ItemId = itemId;
                    pkg.ItemCount = count;
                    ServerProxy.Instance.SendPakcet(pkg);
                });
                return;
            }
            else
            {
                HPSkillLevelup pkg = new HPSkillLevelup();
                pkg.SkillId = skillItemId;
                pkg.ItemId = itemId;
                pkg.ItemCount = count;
                // When the count is within the limit, the request goes out at once with no
                // confirmation.
                ServerProxy.Instance.SendPakcet(pkg);
            }
        }
    }
}
