/*
 * Keeps the client-side picture of the player's equipment. It holds a local map of equipment
 * instances and id lists grouped by part, quality, godly status, worn state and "all". It also
 * tracks per-part "better item available" notices for the main role and for mercenaries. Server
 * data comes in through check at login and through syncOneEquipInfo afterwards, and classify and
 * unclassify move ids between the lists. checkPart and checkPartForMercenary compare scores
 * against worn gear to open or close red-dot notices, and counters decide when the page-level dot
 * is hidden. The remaining methods filter and sort ids for the bag, smelt, swallow, extend and
 * decompose screens, and compute coin and item costs from ServerDataManager and EquipManager data.
 */
using System;
using System.Collections.Generic;
using Welrovo.Game;
using ProtoFiles;
using Assets.Scripts.GameLogic;
using Welrovo.GameData;using Welrovo.Util;

using Assets.Scripts.GameLogic.Skill;

public class UserEquipManager
{
    #region enum
    /// <summary>
    /// Tells classify and unclassify why an item is being refiled; values are numbered from 1, so
    /// Delete is 2 and Update is 6. Delete selects no branch of its own: in unclassify it simply
    /// takes the not-On path.
    /// </summary>
    public enum SyncType
    {
        Insert=1,
        Delete,
        On,
        Off,
        Init,
        Update
    }
    #endregion
    #region Member

    /// <summary>
    /// Number of open main-role notices; cancelNotice clamps it at zero and hides the Equipment red
    /// dot once it gets there.
    /// </summary>
    public static int noticeCount = 0;
    /// <summary>
    /// Same counter for mercenary notices, driving the Mercenary red dot.
    /// </summary>
    public static int noticeCount2 = 0;

    #endregion

    #region init
    //装备背包容量
    public static int COUNT_EQUIPMENT_SOURCE_MAX = 6;
    /// <summary>
    /// 玩家装备分类数据缓存地址
    /// </summary>
    public static ProtoFiles.RoleInfo UserInfo = null;
    /// <summary>
    /// 玩家的所有装备实例数据
    /// </summary>
    public static Dictionary<long, EquipInfo> UserEquipMap;
    /// <summary>
    /// 按照各种类型定义的对应的装备列表
    /// </summary>
    public static Dictionary<string, Dictionary<int, List<long>>> EquipCategory = new Dictionary<string, Dictionary<int, List<long>>>();

    /// <summary>
    /// Part ids for which mercenary notices are tracked; checkPartForMercenary, its delete
    /// counterpart and CheckAllMercenaryRedPoint ignore every other part.
    /// </summary>
    public static int[] PartForMercenary = new int[]{1, 5, 6, 8, 4, 3};    
    /// <summary>
    /// 清空所有缓存
    /// </summary>
    public static void Reset()
    {
        // 载入玩家数据
        UserInfo = ServerDataManager.instance.getUserRoleInfo();

        // A fresh map drops every cached instance; check and syncOneEquipInfo test it for null to
        // know whether Reset has run. EquipStatus records and counters are not cleared here.
        UserEquipMap = new Dictionary<long, ProtoFiles.EquipInfo>();

        //清空分类装备
        EquipCategory["Part"] = new Dictionary<int, List<long>>();
        // Part keys 1 to 19 are pre-created; classify adds a list on demand for any other part,
        // while unclassify indexes directly and needs the key to exist already.
        for (int i = 1; i < 20; i++)
        {
            EquipCategory["Part"][i] = new List<long>();
        }
        EquipCategory["Quality"] = new Dictionary<int, List<long>>();
        // Quality keys 1 to 9, extended on demand by classify in the same way.
        for (int i = 1; i < 10; i++)
        {
            EquipCategory["Quality"][i] = new List<long>();
        }
        // Godly, All and Dress are flat lists kept under the single key 0.
        EquipCategory["Godly"] = new Dictionary<int, List<long>>();
        EquipCategory["Godly"][0] = new List<long>();
        EquipCategory["All"] = new Dictionary<int, List<long>>();
        EquipCategory["All"][0] = new List<long>();
        EquipCategory["Dress"] = new Dictionary<int, List<long>>();
        EquipCategory["Dress"][0] = new List<long>();
    }

    /// <summary>
    /// Descending comparer for swallow sources, which mix equipment ids and stone item ids. When
    /// both ids resolve to equipment, higher Score comes first and ties put the larger id first;
    /// for example, scores 300 and 500 put the 500 piece first.
    /// </summary>
    public static int sortByScore(long id_1, long id_2)
    {
        ProtoFiles.EquipInfo equip1 = getUserEquipById(id_1);
        ProtoFiles.EquipInfo equip2 = getUserEquipById(id_2);

        if (equip1 != null && equip2 != null && equip1 != null && equip2 != null)
        {
            if (equip1.Score != equip2.Score)
            {
                return equip2.Score.CompareTo(equip1.Score);
            }
            else//若评分相同return id
            {
                return id_2.CompareTo(id_1);
            }
        }
        else
        {
            // Reached when either id is not equipment; both ids are narrowed to int and looked up
            // as items. The same item template then falls back to id order, and different
            // templates order by item quality, highest first.
            ProtoFiles.ItemInfo item1 = UserItemManager.getUserItemById((int)id_1);
            ProtoFiles.ItemInfo item2 = UserItemManager.getUserItemById((int)id_2);

            if (item1 != null && item2 != null)
            {
                if (item1.ItemId == item2.ItemId)
                {
                    return id_2.CompareTo(id_1);
                }

                int item1Quality = ItemManager.getQualityById(item1.ItemId);
                int item2Quality = ItemManager.getQualityById(item2.ItemId);
                return item2Quality.CompareTo(item1Quality);
            }
            //将装备排在道具前面
            else if (item1 != null && item2 == null)
            {
                // Positive means id_1, the item, sorts after id_2, so equipment ends up ahead of
                // stones. Two ids that are neither fall back to id order.
                return 1;
            }
            else if(item1 == null && item2 != null)
            {
                return -1;
            }
            else
            {
                //还是按id算了
                return id_2.CompareTo(id_1);
            }
            
        }
    }
    /// <summary>
    /// 按照以品质为标准的评分标准进行排序，姑且先按照这个进行，后面不行再改
    /// </summary>
    /// <param name="id_1"></param>
    /// <param name="id_2"></param>
    public static int sortByQualityScore(long id_1, long id_2)
    {
        // Both ids must be known equipment, because EquipId and Score are read from the results
        // without a null check.
        ProtoFiles.EquipInfo item1 = getUserEquipById(id_1);
        ProtoFiles.EquipInfo item2 = getUserEquipById(id_2);
        int quality1 = EquipManager.getQualityById(item1.EquipId);
        int quality2 = EquipManager.getQualityById(item2.EquipId);

        //按品质
        if (quality1 != quality2)
        {
            // Order is quality highest first, then Score highest first, then larger id first.
            return quality2.CompareTo(quality1);
        }
        else if (item1.Score != item2.Score)
        {
            return item2.Score.CompareTo(item1.Score);
        }
        else
        {
            return id_2.CompareTo(id_1);
        }

    }

    /// <summary>
    /// Bag order: godly pieces first, then higher equipment level, higher quality, higher Score,
    /// and finally larger id. Both ids must resolve to equipment, because the config lookups read
    /// EquipId directly.
    /// </summary>
    public static int sortForBag(long id_1, long id_2)
    { 
        
        ProtoFiles.EquipInfo item1 = getUserEquipById(id_1);
        ProtoFiles.EquipInfo item2 = getUserEquipById(id_2);
        bool isGodly1 = isEquipGodly(item1);
        bool isGodly2 = isEquipGodly(item2);

        //优先神装
        if (isGodly1 != isGodly2)
        {
            // Booleans compare false before true, so swapping the operands puts godly (true) ahead
            // of non-godly.
            return isGodly2.CompareTo(isGodly1);
        }

        int level1 = EquipManager.getLevelById(item1.EquipId);
        int level2 = EquipManager.getLevelById(item2.EquipId);
        
        //按等级
        if (level1 != level2)
        {
            return level2.CompareTo(level1);
        }

        int quality1 = EquipManager.getQualityById(item1.EquipId);
        int quality2 = EquipManager.getQualityById(item2.EquipId);

        //按品质
        if (quality1 != quality2)
        {
            return quality2.CompareTo(quality1);
        }

        //按评分
        if (item1.Score != item2.Score)
        {
            return item2.Score.CompareTo(item1.Score);
        }
        else//若评分相同return id
        {
            return id_2.CompareTo(id_1);
        }
    }

    /// <summary>
    /// Ascending order for smelting, so the weakest candidates come first: lowest quality, then
    /// lowest level, then lowest Score. Only the final id tie-break stays descending.
    /// </summary>
    public static int sortForSmelt(long id_1, long id_2)
    {
        
        ProtoFiles.EquipInfo item1 = getUserEquipById(id_1);
        ProtoFiles.EquipInfo item2 = getUserEquipById(id_2);

        if (item1 == null || item2 == null)
        {
            // An unresolved id compares equal to anything instead of being dereferenced.
            return 0;
        }

        int level1 = EquipManager.getLevelById(item1.EquipId);
        int level2 = EquipManager.getLevelById(item2.EquipId);

        int quality1 = EquipManager.getQualityById(item1.EquipId);
        int quality2 = EquipManager.getQualityById(item2.EquipId);

        //按品质
        if (quality1 != quality2)
        {
            return quality1.CompareTo(quality2);
        }

        //按等级
        if (level1 != level2)
        {
            return level1.CompareTo(level2);
        }
        //按评分
        if (item1.Score != item2.Score)
        {
            return item1.Score.CompareTo(item2.Score);
        }
        else//若评分相同return id
        {
            return id_2.CompareTo(id_1);
        }
    }


    #endregion

    #region get
    /// <summary>
    /// 获取装备信息
    /// </summary>
    /// <param name="index">index是装备列表index而不是id</param>
    /// <returns></returns>
    public static ProtoFiles.EquipInfo getUserEquipByIndex(int index)
    {
        // index is a position in ServerDataManager's list, from 0 to getEquipInfoTotalSize() - 1.
        return ServerDataManager.instance.getEquipInfoByIndex(index);
    }

    /// <summary>
    /// Returns null for an unknown id instead of throwing; unclassify, deleteEquip and takeOff rely
    /// on that to return early.
    /// </summary>
    public static ProtoFiles.EquipInfo getUserEquipById(long userEquipId)
    {
        if (ServerDataManager.instance.mUserEquipInfoMap.ContainsKey(userEquipId))
        {
            return ServerDataManager.instance.mUserEquipInfoMap[userEquipId];
        }
        return null;
    }

    #endregion

    #region syncInfo 当人物等级提升导致装备等级提升，相应装备被刷新
    /// <summary>
    /// 所有装备信息的初始化方法，玩家登陆的时候要用到
    /// </summary>
    public static void check()
    {
        // First-time set-up. A later check without a Reset keeps the existing lists, and
        // EquipCategoryAdd's duplicate test stops ids from repeating, but EquipStatus.size is
        // incremented again for every item.
        if (UserEquipMap == null)
        {
            Reset();
        }
        //check有多少件装备
        int total = ServerDataManager.instance.getEquipInfoTotalSize();
        //将装备信息同步到缓存
        for (int i = 0; i < total; i++)
        {
            EquipInfo userEquip = getUserEquipByIndex(i);
            // Init files worn items only into Dress and skips checkPackage, so the bag-full flag
            // is not recomputed inside this loop.
            classify(userEquip, SyncType.Init);
            UserEquipMap[userEquip.Id] = userEquip;
            // size counts every item, worn ones included, unlike the All list.
            EquipStatus.size++;

        }
    }


    /// <summary>
    /// Duplicate-free append: a null list is ignored and an id already present is not added again,
    /// so classify can be repeated for the same item without side effects on the lists.
    /// </summary>
    public static void EquipCategoryAdd(List<long> targetList, long id)
    {
        if (targetList != null && !targetList.Contains(id))
        {
            targetList.Add(id);
        }
    }

    /// <summary>
    /// 装备分类
    /// </summary>
    /// <param name="userEquip">装备实例数据</param>
    /// <param name="sync">更新状态</param>
    public static void classify(ProtoFiles.EquipInfo userEquip, SyncType syncType)
    {
        // The item's worn state is read from current role data through isDressedWithEquipInfo at
        // call time, so it depends on role data being up to date.
        long id = userEquip.Id;

        //如果是对缓存数据的更新，待校验其他数据
        if (syncType == SyncType.Update)
        {
            // Update only re-evaluates godly membership: the id is removed, then added back only
            // if the item is still godly and not worn. Part, quality and All lists stay as they
            // were. For example, an update that strips both godly attributes just drops the id
            // from Godly.
            EquipCategory["Godly"][0].Remove(id);
            if (isEquipGodly(userEquip) && !isDressedWithEquipInfo(userEquip))
            {
                EquipCategoryAdd(EquipCategory["Godly"][0], id);
            }
            return;
        }

        //如果是脱装备或者是新装备
        if (syncType == SyncType.Off || syncType == SyncType.Insert || !isDressedWithEquipInfo(userEquip))
        {
            // Off and Insert bypass the worn test, so the item is filed as a bag item even if role
            // data still lists it as worn. Any other type reaches here only for unworn items.
            int part = EquipManager.getPartById(userEquip.EquipId);
            if (!EquipCategory["Part"].ContainsKey(part))
            {
                EquipCategory["Part"][part] = new List<long>();
            }
            EquipCategoryAdd(EquipCategory["Part"][part], id);

            int quality = EquipManager.getQualityById(userEquip.EquipId);
            if (!EquipCategory["Quality"].ContainsKey(quality))
            {
                EquipCategory["Quality"][quality] = new List<long>(); ;
            }
            EquipCategoryAdd(EquipCategory["Quality"][quality], id);

            if (isEquipGodly(userEquip))
            {
                EquipCategoryAdd(EquipCategory["Godly"][0], id);
            }

            // All holds bag items only, and checkPackage compares its count with the bag capacity.
            EquipCategoryAdd(EquipCategory["All"][0], id);

            // Skipped during Init so the login loop does not recompute the full flag once per
            // item.
            if (syncType != SyncType.Init)
            {
                checkPackage();
            }
            if (syncType == SyncType.Off)
            {
                // Off moves the id out of Dress after it has been filed into the bag lists above.
                EquipCategory["Dress"][0].Remove(id);
            }
        }
        else
        {
            // Worn items with any type other than Off or Insert are recorded only in Dress and
            // never in the bag lists.
            EquipCategoryAdd(EquipCategory["Dress"][0], id);
        }
    }
    /// <summary>
    /// 反分类
    /// </summary>
    /// <param name="userItem"></param>
    public static void unclassify(long id, SyncType syncType)
    {

        // Reverse of classify: it removes an item from the bag lists when it is being put on (On)
        // or when it is not worn. A worn item with any other syncType is left where it is.
        EquipInfo userEquip = getUserEquipById(id);

        // Unknown ids are ignored, so the server map must still hold the item when this runs.
        if (userEquip == null)
        {
            return;
        }
        //脱上装备不移除
        if (syncType == SyncType.On || !isDressedWithEquipInfo(userEquip))
        {
            int part = EquipManager.getPartById(userEquip.EquipId);

            // The indexer needs the part key to exist already, as created by Reset or classify.
            if (EquipCategory["Part"][part] != null) 
            {
                EquipCategory["Part"][part].Remove(id);
            }
            

            int quality = EquipManager.getQualityById(userEquip.EquipId);
            // Same requirement for the quality key.
            EquipCategory["Quality"][quality].Remove(id);

            if (isEquipGodly(userEquip))
            {
                EquipCategory["Godly"][0].Remove(id);
            }

            EquipCategory["All"][0].Remove(id);

            // The bag count just changed, so the full flag is recomputed.
            checkPackage();

            if (syncType == SyncType.On)
            {
                // On files the id as worn, completing the move from the bag to Dress.
                EquipCategoryAdd(EquipCategory["Dress"][0], id);
            }
        }
        
    }
    
    /// <summary>
    /// 销毁装备（不一定是直接删除），如分解，换取，熔炼等
    /// </summary>
    /// <param name="userEquipId"></param>
    public static void deleteEquip(long userEquipId)
    {
        // The item must still be in ServerDataManager's map, because unclassify and
        // checkPartAfterDelete both look it up there. Removing it from that map first makes this
        // method return here without doing anything.
        ProtoFiles.EquipInfo userEquip = getUserEquipById(userEquipId);
        if (userEquip == null)
        {
            return;
        }

        // Delete is not On, so a worn item keeps its Dress entry and only bag entries are removed.
        unclassify(userEquipId, SyncType.Delete);

        // Closes any notice that pointed at this item before the local entry goes away.
        checkPartAfterDelete(userEquipId);

        UserEquipMap.Remove(userEquipId);
        // Mirrors the increments made in check and syncOneEquipInfo.
        UserEquipManager.EquipStatus.size--;

    }

    /// <summary>
    /// 装备武器
    /// </summary>
    /// <param name="userEquipId"></param>
    public static void takeOn(int roleid, long userEquipId)
    {
        // Order matters. The item first leaves the bag lists and joins Dress. Next, notices naming
        // it or beaten by it are closed. Finally, every remaining bag item of the same part is
        // re-evaluated against the new worn piece.
        unclassify(userEquipId, SyncType.On);
        cancelNoticeAfterTakeOn(roleid, userEquipId);

        ProtoFiles.EquipInfo equip = getUserEquipById(userEquipId);
        
        if (equip != null)
        {
            int part = EquipManager.getPartById(equip.EquipId);
            // Rerunning checkPart over the whole part lets the next best bag item raise a fresh
            // notice if it still outscores what is worn.
            CheckPartRedPoint(part);
        }
    }
    /// <summary>
    /// 卸载装备
    /// </summary>
    /// <param name="userEquipId"></param>
    public static void takeOff(int roleid, long userEquipId)
    {
        ProtoFiles.EquipInfo userEquip = getUserEquipById(userEquipId);
        if (userEquip == null)
        {
            return;
        }
        // Off files the item back into the bag lists. The part is then rescanned, so the removed
        // piece itself can become the notice candidate.
        classify(userEquip, SyncType.Off);

        ProtoFiles.EquipInfo equip = getUserEquipById(userEquipId);

        if (equip != null)
        {
            int part = EquipManager.getPartById(equip.EquipId);
            CheckPartRedPoint(part);
        }
    }

    public static void CheckPartRedPoint(int part)
    {
        if (EquipCategory["Part"].ContainsKey(part))
        {
            // Iterates over a copy because ids whose equipment no longer exists are removed from
            // the live list inside the loop, and changing a List during foreach throws.
            foreach(long id in new List<long>(EquipCategory["Part"][part]))
            {
                EquipInfo userEquip = ServerDataManager.instance.getEquipInfoById(id);
                if (userEquip != null)
                {
                    checkPart(userEquip);
                }
                else
                {
                    EquipCategory["Part"][part].Remove(id);
                }
            }
        }
    }
    #endregion

    #region syncInfo update,login,insert

    /// <summary>
    /// 更新一件装备,加入缓存中
    /// </summary>
    /// <param name="userId"></param>
    /// <param name="userEquip"></param>
    public static void syncOneEquipInfo(ProtoFiles.EquipInfo userEquip)
    {
        // Entry point for single-item updates; it sets up the caches on first use.
        if (UserEquipMap == null)
        {
            Reset();
        }


        // Null equipment and id 0 are ignored.
        if ( userEquip != null&&userEquip.Id != 0)
        {
            // A new id is filed as Insert and counted. A known id goes through Update, which only
            // refreshes its godly membership.
            if (!UserEquipMap.ContainsKey(userEquip.Id))
            {
                classify(userEquip, SyncType.Insert);
                EquipStatus.size++;
                
            }
            else
            {
                classify(userEquip, SyncType.Update);
            }

            // The local map entry is overwritten in both cases, then the notice for the item's
            // part is re-evaluated.
            UserEquipMap[userEquip.Id] = userEquip;

            checkPart(userEquip);
        }

    }

    /// <summary>
    /// 检查是否装备包已满，若已满则在装备红点上显示一个感叹号
    /// </summary>
    /// <param name="userEquip"></param>
    /// <param name="equipInfos"></param>
    public static void checkPackage()
    {
        // The bag is full when the All list reaches capacity; for example, 6 bag items against a
        // size of 6 sets isFull. Worn items are not in All, so they do not count.
        int size = ServerDataManager.instance.PlayerStateInfo.CurrentEquipBagSize;
        bool isFull = countEquipAll() >= size;

        EquipStatus.isFull = isFull;
    }

    /// <summary>
    /// 检查装备是否有可更换部位
    /// </summary>
    /// <param name="userEquip"></param>
    /// <param name="equipInfos"></param>
    public static void checkPart(ProtoFiles.EquipInfo userEquip)
    {
        //如果是其他职业的装备，需要监视替补列表
        if (!EquipManager.isDressable(userEquip.EquipId, ServerDataManager.instance.mUserRoleInfo.Prof))
        {
            // Items the main role's profession cannot wear only feed the mercenary notices.
            checkPartForMercenary(userEquip);
            return;
        }

        // currentInfo holds whether a notice is open, the best score seen and the id the notice
        // points at. GetPartInfo creates and stores an empty record when the part has none, so the
        // needNotice reads below always have an object.
        int part = EquipManager.getPartById(userEquip.EquipId);

        PartInfo currentInfo = EquipStatus.GetPartInfo(EquipStatus.partInfo, part);

        //人物身上
        RoleEquip roleEquip = UserInfoManager.getEquipByPart(part);

        //如果穿载的是当前装备则直接覆盖现有记录
        //默认没有被覆盖
        bool noticeHasCover = true;
        // score and equipId start as this item's score and the recorded id, and the branches below
        // replace them before the record is rewritten.
        int score = userEquip.Score;
        long equipId = 0;
        if(currentInfo != null)
        {
            equipId = currentInfo.id;
        }
        // Only the branch where this item is the main role's worn piece turns off the mercenary
        // pass at the end.
        bool isRefreshRed = true;

        //如果是本人
        if (roleEquip != null && roleEquip.EquipId > 0)
        {
            isRefreshRed = true;
            if (roleEquip != null && roleEquip.EquipId > 0)
            {
                // The item being checked is the one the main role wears.
                if (userEquip.Id == roleEquip.EquipId)
                {
                    //额外增加一个紫装不是最高分，但会导致最高分更新的bug
                    //判断所戴装备和感叹号上保留的装备哪个打分高
                    isRefreshRed = false;
                    // A pending notice whose candidate scores higher than the worn piece is kept,
                    // and the method exits. Otherwise the notice is closed and the record points
                    // at the worn item. Example: a recorded 700 against a worn 650 returns; a
                    // recorded 600 is cancelled.
                    if (currentInfo.needNotice)
                    {
                        if (currentInfo.score > userEquip.Score)
                        {
                            return;
                        }
                        cancelNotice(part, -1);
                        equipId = userEquip.Id;
                    }
                    // The worn piece never carries a notice.
                    noticeHasCover = false;
                }
                else
                {
                    //装备在包裹中，分类的时候就处理了
                    if (EquipCategory["Dress"][0].Contains(userEquip.Id))
                    {
                        // Items worn by anyone (the Dress list) are not bag candidates.
                        return;
                    }

                    // The worn item must exist in the server map, because its Score is read
                    // directly.
                    EquipInfo roleEquipInfo = getUserEquipById(roleEquip.EquipId);
                    // Not better than the worn piece: the record's score becomes the larger of the
                    // recorded score and the worn score. For example, recorded 0 and worn 500 give
                    // 500.
                    if (userEquip.Score <= roleEquipInfo.Score)
                    {
                        if(currentInfo != null){
                        score = currentInfo.score > roleEquipInfo.Score ? currentInfo.score : roleEquipInfo.Score;
                        }
                        else
                        {
                            score = roleEquipInfo.Score;
                        }
                        // If an open notice points at this very item, it is closed. If it points
                        // at a different candidate, returning leaves the record unchanged.
                        if(currentInfo.needNotice)
                        {
                            if (currentInfo.id == userEquip.Id)
                            {
                                cancelNotice(part, -1);
                            }
                            else
                            {
                                return;
                            }
                            
                        }
                        // The record now points at the worn piece with no notice.
                        equipId = roleEquipInfo.Id;
                        noticeHasCover = false;
                    }
                    else
                    {
                        // Better than the worn piece: keep whichever of this item and the recorded
                        // candidate scores higher. Example: worn 500, recorded 550 and this 600
                        // give this item with 600; with this item at 520 the 550 candidate stays.
                        if (currentInfo != null)
                        {
                            equipId = userEquip.Score > currentInfo.score ? userEquip.Id : currentInfo.id;
                            score = userEquip.Score > currentInfo.score ? userEquip.Score : currentInfo.score;
                        }
                        else
                        {
                            equipId = userEquip.Id;
                            score = userEquip.Score;
                        }

                        // The counter and red dot change only when no notice was already open, so
                        // replacing the candidate of an open notice does not count it twice.
                        if (!currentInfo.needNotice)
                        {
                            NoticeCount(1, 1);
                            setAllNotice();
                        }
                        
                    }
                }
            }
        }
        //未佩戴
        else
        {
            // Nothing is worn on this part, so any bag item not worn elsewhere becomes the
            // candidate, whatever the recorded score.
            if (EquipCategory["Dress"][0].Contains(userEquip.Id))
            {
                return;
            }
            if (! currentInfo.needNotice)
            {
                NoticeCount(1, 1);
            }
            
            // setAllNotice runs here even when a notice was already open; only the counter is
            // guarded.
            setAllNotice();
            equipId = userEquip.Id;
        }

        // A new PartInfo replaces the stored object, so the currentInfo reference obtained above
        // is no longer the stored record after this.
        PartInfo partInfo = new PartInfo();
        partInfo.needNotice = noticeHasCover;
        partInfo.score = score;
        partInfo.id = equipId;
        EquipStatus.partInfo[part] = partInfo;

        // The mercenary pass runs on every path that reaches here, except the one where this item
        // is the main role's worn piece.
        if (isRefreshRed)
        {
            checkPartForMercenary(userEquip);
        }
    }

    /// <summary>
    /// Mercenary version of checkPart. For each role whose profession can wear the item, it
    /// rewrites partInfo2[part][roleId] by the same rules, using noticeCount2 and the Mercenary red
    /// dot.
    /// </summary>
    public static void checkPartForMercenary(ProtoFiles.EquipInfo userEquip)
    {
        //若是装备者已经佩戴此装备则不用显示装备红点
        if (isDressedWithEquipInfo(userEquip))//在最开始的地方判断比较好
        {
            // Items worn by the main role or a mercenary never raise mercenary notices.
            return;
        }

        int part = EquipManager.getPartById(userEquip.EquipId);

        //目前只有6个部位需要可穿载为武器，衣服，腰带，鞋，戒指，首饰
        bool isEligiblePart = false;
        // Membership test against PartForMercenary; parts outside it end the method.
        foreach (int eligiblePart in PartForMercenary)
        {
            if (eligiblePart == part)
            {
                isEligiblePart = true;
            }
        }

        if (!isEligiblePart)
        {
            return;
        }

        //默认没有被覆盖
        Dictionary<int,PartInfo> partInfoDic = EquipStatus.GetPartInfo2(EquipStatus.partInfo2, part);

        // GetPartInfo2 stores an empty per-role dictionary for the part if none exists, so
        // partInfoDic is the live inner map.
        foreach (KeyValuePair<int, RoleInfo> roleInfo in ServerDataManager.instance.mUserRoleInfoMap)
        {
            RoleInfo roleDetail = roleInfo.Value;

            if (roleDetail != null && EquipManager.isDressable(userEquip.EquipId, roleDetail.Prof))
            {
                // Record for this role, created empty on first use.
                PartInfo currentInfo = EquipStatus.GetPartInfo(partInfoDic, (int)roleDetail.RoleId);
                bool noticeHasCover = true;
                int score = userEquip.Score;
                long equipId = currentInfo.id;


                // Reads this role's own equipment list, not the main role's.
                RoleEquip roleEquip = PBHelper.getRoleEquipByPart(roleDetail.Equips, part);


                //如果是本身就在佩戴此装备，但现在所记录的装备不是这件
                //如，本来已经通过正常的添加方式佩戴，但客户端没有及时更新，会通过此方法更新缓存
                if (roleEquip != null && roleEquip.EquipId > 0)
                {
                    if (userEquip.Id == roleEquip.EquipId)
                    {
                        //额外增加一个紫装不是最高分，但会导致最高分更新的bug
                        //判断所戴装备和感叹号上保留的装备哪个打分高
                        if (currentInfo.needNotice)
                        {
                            // A return here ends the whole method, so later roles are not examined
                            // and the refresh event below is not raised.
                            if (currentInfo.score > userEquip.Score)
                            {
                                return;
                            }
                            cancelNotice(part, (int)roleDetail.RoleId);
                            equipId = userEquip.Id;
                        }
                        noticeHasCover = false;
                        
                    }
                    else
                    {
                        EquipInfo roleEquipInfo = getUserEquipById(roleEquip.EquipId);
                        if (userEquip.Score <= roleEquipInfo.Score)
                        {
                            // Same rule as checkPart: record the larger of the candidate's score
                            // and the worn score.
                            score = currentInfo.score > roleEquipInfo.Score ? currentInfo.score : roleEquipInfo.Score;

                            if (currentInfo.needNotice)
                            {
                                if (currentInfo.id == userEquip.Id)
                                {
                                    cancelNotice(part, (int)roleDetail.RoleId);
                                }
                                else
                                {
                                    // As above, returning ends the scan for all remaining roles.
                                    return;
                                }

                            }
                            equipId = roleEquipInfo.Id;
                            noticeHasCover = false;


                        }
                        else
                        {
                            // Better than this role's worn piece: keep the higher of this item and
                            // the recorded candidate, as in checkPart.
                            equipId = userEquip.Score > currentInfo.score ? userEquip.Id : currentInfo.id;
                            score = userEquip.Score > currentInfo.score ? userEquip.Score : currentInfo.score;
                            if (!currentInfo.needNotice)
                            {
                                // Opens a mercenary notice only when none was open for this role
                                // and part.
                                NoticeCount(2, 1);
                                setAllMercenaryNotice();
                            }
                        }
                    }
                }
                //未佩戴
                else
                {

                    // The role wears nothing here, so this item becomes the candidate; the counter
                    // moves only for a newly opened notice.
                    if (!currentInfo.needNotice)
                    {
                        NoticeCount(2, 1);
                    }
                    setAllMercenaryNotice();
                    equipId = userEquip.Id;
                    
                }

                // The role's record is replaced, and writing partInfoDic back keeps the part entry
                // in partInfo2.
                PartInfo partInfo = new PartInfo(noticeHasCover, score, equipId);
                partInfoDic[(int)roleDetail.RoleId] = partInfo;
                EquipStatus.partInfo2[part] = partInfoDic;
            }
            
        }

        // Tells the mercenary UI to redraw its red points once every eligible role has been
        // processed.
        EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.Mercenary.RefreshRedPoint);
    }
    /// <summary>
    /// 是否最高分被删除，是的话更新下一件高分装备，如果下一件装备不称职，那么没有感叹号
    /// </summary>
    /// <param name="userEquip"></param>
    /// <param name="equipInfos"></param>
    public static void checkPartAfterDelete(long userEquipId)
    {
        // Must run while the item is still in ServerDataManager's map, because both the part and
        // the score come from it.
        ProtoFiles.EquipInfo userEquip = getUserEquipById(userEquipId);
        int part = EquipManager.getPartById(userEquip.EquipId);

        PartInfo currentInfo = EquipStatus.GetPartInfo(EquipStatus.partInfo, part);
        int score = currentInfo.score;

        //不需要提醒了
        if (!EquipManager.isDressable(userEquip.EquipId, ServerDataManager.instance.mUserRoleInfo.Prof))
        {
            // Items the main role cannot wear only affect mercenary records.
            checkPartForMercenaryAfterDelete(userEquipId);
            return;
        }
        //需要监视装备且被删除了
        if (currentInfo.needNotice && userEquip.Score >= score)
        {
            // With an open notice, deleting an item that scores at least the recorded candidate
            // resets the record and closes the notice; a new candidate appears only on a later
            // checkPart. Example: with 600 recorded, deleting a 600 piece clears it, while
            // deleting a 550 piece leaves it.
            EquipStatus.partInfo[part] = new PartInfo();
            // cancelNotice zeroes the fresh record and decrements noticeCount.
            cancelNotice(part, -1);
        }

        // Mercenary records are checked as well, since the item may have been a candidate for
        // other roles.
        checkPartForMercenaryAfterDelete(userEquipId);
    }

    public static void checkPartForMercenaryAfterDelete(long userEquipId)
    {
        ProtoFiles.EquipInfo userEquip = getUserEquipById(userEquipId);
        // Same part eligibility filter as checkPartForMercenary.
        int part = EquipManager.getPartById(userEquip.EquipId);

        bool isEligiblePart = false;
        foreach (int eligiblePart in PartForMercenary)
        {
            if (eligiblePart == part)
            {
                isEligiblePart = true;
            }
        }

        if (!isEligiblePart)
        {
            return;
        }

        Dictionary<int, PartInfo> partInfoDic = EquipStatus.GetPartInfo2(EquipStatus.partInfo2, part);

        foreach (KeyValuePair<int, RoleInfo> roleInfo in ServerDataManager.instance.mUserRoleInfoMap)
        {
            RoleInfo roleDetail = roleInfo.Value;

            if (roleDetail != null && EquipManager.isDressable(userEquip.EquipId, roleDetail.Prof))
            {
                // For each role able to wear the item, an open notice is closed and its record
                // zeroed through cancelNotice.
                PartInfo currentInfo = EquipStatus.GetPartInfo(partInfoDic, (int)roleDetail.RoleId);
                int score = userEquip.Score;
                //需要监视装备且被删除了
                if (currentInfo.needNotice && userEquip.Score >= score)
                {
                    currentInfo.needNotice = false;
                    currentInfo.score = 0;
                    currentInfo.id = 0;
                    cancelNotice(part, (int)roleDetail.RoleId);
                }
            }
        }
    }

    /// <summary>
    /// Closes one notice. A roleId of zero or below, or the main role's id, targets partInfo[part];
    /// any other id targets partInfo2[part][roleId]. The record is zeroed and the counter
    /// decremented even if no notice was open, which is why the counter is clamped at zero here.
    /// </summary>
    public static void cancelNotice(int part, int roleId)
    {
        // Fetched and created if missing before the branch, even when the mercenary branch then
        // uses a different record.
        PartInfo partInfo = EquipStatus.GetPartInfo(EquipStatus.partInfo, part);

        if (roleId <= 0 || roleId == ServerDataManager.instance.mUserRoleInfo.RoleId)
        {
            partInfo.needNotice = false;
            partInfo.score = 0;
            partInfo.id = 0;
            NoticeCount(1, -1);
            if (noticeCount <= 0)
            {
                noticeCount = 0;
                // The Equipment page red dot is hidden only once no main-role notices remain.
                cancelAllNotice();
            }
        }
        else
        {
            Dictionary<int, PartInfo> partInfoDic = EquipStatus.GetPartInfo2(EquipStatus.partInfo2, part);
            if (roleId > 0)
            {
                partInfo = EquipStatus.GetPartInfo(partInfoDic, roleId);
                partInfo.needNotice = false;
                partInfo.score = 0;
                partInfo.id = 0;
                NoticeCount(2, -1);
                if (noticeCount2 <= 0)
                {
                    noticeCount2 = 0;
                    cancelAllMercenaryNotice();
                }
                // Mercenary cancellations also ask the mercenary UI to redraw.
                EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.Mercenary.RefreshRedPoint);
            }
        }     
    }

    public static void cancelNoticeAfterTakeOn(int roleid, long userEquipId)
    {

        // The item must be in the server map and roleid must resolve to a role, since both results
        // are dereferenced directly.
        ProtoFiles.EquipInfo userEquip = getUserEquipById(userEquipId);
        int part = EquipManager.getPartById(userEquip.EquipId);

        RoleInfo roleDetail = ServerDataManager.instance.getRoleInfoById(roleid);

        RoleEquip roleEquip = PBHelper.getRoleEquipByPart(roleDetail.Equips, part);
        // Only when the role really wears this item at its part are mercenary notices for that
        // part closed: those pointing at this item or whose candidate scores no higher than it.
        // Example: with this item at 600, a role notice at 550 is cancelled and one at 700 stays.
        if (roleEquip != null && roleEquip.EquipId == userEquipId)
        {
            foreach (KeyValuePair<int, Dictionary<int, PartInfo>> KVP in EquipStatus.partInfo2)
            {
                int mypart = KVP.Key;
                if (mypart == part)
                {
                    foreach (KeyValuePair<int, PartInfo> kvp in KVP.Value)
                    {
                        if (kvp.Value.id == userEquipId || kvp.Value.score <= userEquip.Score)
                        {
                            cancelNotice(part, kvp.Key);
                        }
                    }
                }
            }
        }
        // The main role's notice for this part is cancelled whoever put the item on.
        cancelNotice(part, -1);

    }
    /// <summary>
    /// Sets the shared flag and shows the Equipment page red dot.
    /// </summary>
    public static void setAllNotice()
    {
        EquipStatus.needNotice = true;
        PageManager.showRedNotice("Equipment", true);
    }

    public static void cancelAllNotice()
    {
        EquipStatus.needNotice = false;
        PageManager.showRedNotice("Equipment", false);
    }
    /// <summary>
    /// Same for the Mercenary page.
    /// </summary>
    public static void setAllMercenaryNotice()
    {
        EquipStatus.needNotice2 = true;
        PageManager.showRedNotice("Mercenary", true);
    }

    public static void cancelAllMercenaryNotice()
    {
        EquipStatus.needNotice2 = false;
        PageManager.showRedNotice("Mercenary", false);
    }

    /// <summary>
    /// Read-only lookup using the same role rule as cancelNotice. Unlike GetPartInfo it creates no
    /// record, and it returns false when none exists.
    /// </summary>
    public static bool isPartNeedNotice(int part, int roleId)
    {
        if (roleId <= 0 || roleId == ServerDataManager.instance.mUserRoleInfo.RoleId)
        {
            PartInfo partInfo = null;
            if (EquipStatus.partInfo.ContainsKey(part))
            {
                partInfo = EquipStatus.partInfo[part];
                return partInfo.needNotice;
            }
            
        }
        else
        {
            PartInfo partInfo = null;
            if (EquipStatus.partInfo2.ContainsKey(part) && EquipStatus.partInfo2[part].ContainsKey(roleId))
            {
                partInfo = EquipStatus.partInfo2[part][roleId];
                return partInfo.needNotice;
            }
        }

        return false;
    }

    /// <summary>
    /// Same lookup returning the candidate id, or 0 when there is no record.
    /// </summary>
    public static long GetPartEquipID(int part, int roleId)
    {
        if (roleId <= 0 || roleId == ServerDataManager.instance.mUserRoleInfo.RoleId)
        {
            PartInfo partInfo = null;
            if (EquipStatus.partInfo.ContainsKey(part))
            {
                partInfo = EquipStatus.partInfo[part];
                return partInfo.id;
            }

        }
        else
        {
            PartInfo partInfo = null;
            if (EquipStatus.partInfo2.ContainsKey(part) && EquipStatus.partInfo2[part].ContainsKey(roleId))
            {
                partInfo = EquipStatus.partInfo2[part][roleId];
                return partInfo.id;
            }
        }
        
        return 0;
    }
    #endregion

    #region syncInfo search

    /// <summary>
    /// 对装备进行分类刷新，现在会账号登陆时刷新负载，装备发生改变时刷新负载，
    /// </summary>
    /// <param name="_class">分类</param>
    /// <param name="subClass">子分类</param>
    /// <returns>装备列表</returns>
    public static int countByClass(string _class, int subClass)
    {
        // Counts come from the cached bag lists; Dress and unknown classes give 0.
        if (_class == "All")
        {
           return countEquipAll();
        }
        if (_class == "Godly")
        {
            return countEquipGodly();
        }
        if (_class == "Part")
        {
            return countEquipWithPart(subClass);
        }
        if (_class == "Quality")
        {
            return countEquipWithQuality(subClass);
        }
        return 0;

    }

    /// <summary>
    /// 根据装备类型索引装备
    /// </summary>
    /// <param name="part"></param>
    /// <returns></returns>
    public static int countEquipWithPart(int part)
    {
        // A part never filed reads as 0.
        if (EquipCategory["Part"].ContainsKey(part))
        {
            return EquipCategory["Part"][part].Count;
        }
        return 0;
    }
    /// <summary>
    /// 根据装备品质索引装备
    /// </summary>
    /// <param name="quality"></param>
    /// <returns></returns>
    public static int countEquipWithQuality(int quality)
    {
        if (EquipCategory["Quality"].ContainsKey(quality))
        {
            return EquipCategory["Quality"][quality].Count;
        }
        return 0;
    }
    /// <summary>
    /// 计算可以批量出售的物品
    /// </summary>
    /// <param name="quality"></param>
    /// <returns></returns>
    public static int countEquipForBatchSell(int quality)
    {
        int count = 0;
        //首先按品质索取装备列表, 0为保留，4(加强紫装以上)装备为稀有装备，隐藏按钮
        if (EquipCategory["Quality"].ContainsKey(quality))
        {
            // Counts bag items of one quality that are neither godly nor gemmed.
            List<long> resList = EquipCategory["Quality"][quality];
            //再按是否是神装和宝石来过滤
            foreach (int id in resList)
            {
                if (!isGodly(id) && !hasGem(id))
                {
                    count++;
                }
            }

        }
        return count;
    }

    /// <summary>
    /// 根据装备评分索引装备
    /// </summary>
    /// <param name="quality"></param>
    /// <returns></returns>
    public static int countEquipGodly()
    {
        // Bag-only count, because worn items are filed in Dress.
        return EquipCategory["Godly"][0].Count;
    }

    public static int countEquipAll()
    {
        return EquipCategory["All"][0].Count;
    }

    /// <summary>
    /// Unlike the count methods, this scans ServerDataManager's map on every call, so worn items
    /// are included in All, Godly and Part. Godly uses the same test as isEquipGodly. Quality is
    /// not handled: an unsupported class logs one error per item and returns an empty list.
    /// </summary>
    public static List<long> getEquipIdsByClass(string _class, int subClass=0)
    {
        List<long> resList = new List<long>();
        foreach (KeyValuePair<long, EquipInfo> kv in ServerDataManager.instance.mUserEquipInfoMap)
        {
            if (_class == "All")
            {
                resList.Add(kv.Key);
            }
            else if (_class == "Godly")
            {
                if (kv.Value.GodlyAttrId > 0 || kv.Value.GodlyAttrId2 > 0)
                {
                    resList.Add(kv.Key);
                }
            }
            else if (_class == "Dress")
            {
                if (isEquipDressed(kv.Key))
                {
                    resList.Add(kv.Key);
                }
            }
            else if (_class == "Part")
            {
                if (EquipManager.getPartById(kv.Value.EquipId) == subClass)
                {
                    resList.Add(kv.Key);
                }
            }
            else
            {
                UnityEngine.Debug.LogError("getEquipIdsByClass 出错,找不到分类 :" + _class);
            }
        }             
        return resList;
    }

    public static List<long> getCanDecomposeEquip()
    {
        // Decompose candidates are pieces that are not worn, have no godly attribute and no gems,
        // and whose config has a suit id above 0.
        List<long> resList = new List<long>();
        foreach (KeyValuePair<long, EquipInfo> kv in ServerDataManager.instance.mUserEquipInfoMap)
        {
            if (!isEquipDressed(kv.Key) && kv.Value.GodlyAttrId <= 0 && kv.Value.GodlyAttrId2 <= 0 && !hasGem(kv.Value.Id))
            {
                EquipData equipCfg = EquipManager.getEquipCfgById(kv.Value.EquipId);
                // The config must exist for every remaining piece, since suitId is read directly.
                if(equipCfg.suitId>0)
                    resList.Add(kv.Value.Id);
            }
        }

        return resList;
    }

    public static bool isEquipDressed(long userEquipId)
    {
        // True when either the main role or a mercenary wears the item.
        ProtoFiles.EquipInfo userEquip = getUserEquipById(userEquipId);
        return isDressedWithEquipInfo(userEquip);
    }

    public static bool isEquipDressedOnPlayer(long userEquipId)
    {
        ProtoFiles.EquipInfo userEquip = getUserEquipById(userEquipId);
        return isEquipDressedOnPlayer(userEquip);
    }

    /// <summary>
    /// Checks only the main role's slot for the item's part, comparing the instance id with the
    /// worn id. Null gives false.
    /// </summary>
    public static bool isEquipDressedOnPlayer(ProtoFiles.EquipInfo userEquip)
    {
        if (userEquip == null)
        {
            return false;
        }

        int part = EquipManager.getPartById(userEquip.EquipId);

        RoleEquip roleEquip = UserInfoManager.getEquipByPart(part);
        if (roleEquip != null && roleEquip.EquipId == userEquip.Id)
        {
            return true;
        }
        else
        {
            return false;
        }

    }

    public static bool isDressedWithEquipInfo(ProtoFiles.EquipInfo userEquip)
    {
        // userEquip must be non-null, because its Id is read for the mercenary check.
        return isEquipDressedOnPlayer(userEquip) || UserMercenaryManager.isEquipDressed(userEquip.Id);
    }

    //往TempWindow上装备Tips页签传参数
    public static string getEquipInfoBaptizeString(int userEquipId)
    {
        // The int id widens to long for the lookup.
        ProtoFiles.EquipInfo userEquip = getUserEquipById(userEquipId);
        return getBaptizeAtrr(userEquip);
    }

    public static string getBaptizeAtrr(ProtoFiles.EquipInfo userEquip)
    {
        string resExp = string.Empty;
        
        // idx is empty, so the template keys below are used exactly as written.
        string idx = string.Empty;

        string lineBreakHtmlTag = "\n";
        List<string> exps = new List<string>();
        int equipId = userEquip.EquipId;

        //职业条件
        int professionId = EquipManager.getProfessionById(equipId);
        // A profession line appears only for pieces restricted to a profession, that is, an id
        // above 0.
        if (professionId > 0)
        {
            string professionName = common.getLanguageString("@ProfessionName_" + professionId);
            exps.Add(common.fillHtmlStr("EquipCondition" + idx, professionName));
        }
        

        //评分
        int scoreNum = userEquip.Score;
        exps.Add(common.fillHtmlStr("EquipGrade" + idx, scoreNum));

        //拼接
        foreach (string exp in exps)
        {
            // Every line, the last included, ends with a newline before the block is wrapped with
            // the configured margin.
            resExp = resExp + exp + lineBreakHtmlTag;
        }

        int margin = GameConfig.Margin["EquipInfo"];
        return common.fillHtmlStr("EquipInfoWrap", margin, resExp);
    }

    public static string getEquipInfoMainString(int userEquipId, string MainAtrr)
    {
        ProtoFiles.EquipInfo userEquip = getUserEquipById(userEquipId);
        return getMainStr(userEquip, MainAtrr);
    }

    public static string getMainStr(ProtoFiles.EquipInfo userEquip, string MainAtrr)
    {

        string resExp = string.Empty;

        string lineBreakHtmlTag = "\n";
        List<string> exps = new List<string>();
        int equipId = userEquip.EquipId;
        //装备品质
        int quality = EquipManager.getQualityById(equipId);

        // Maps the main attribute name to attribute ids 1 to 4; any other name leaves 0, which
        // then only matches an attribute with id 0.
        int _index = 0;
        if (MainAtrr == "STRENGHT")
        {
            _index = 1;
        }
        if (MainAtrr == "AGILITY")
        {
            _index = 2;
        }
        if (MainAtrr == "INTELLECT")
        {
            _index = 3;
        }
        if (MainAtrr == "STAMINA")
        {
            _index = 4;
        }

        //Equipment的Attr信息
        foreach (EquipAttr attrInfo in userEquip.AttrInfos)
        {
            int attrInfoGrade = attrInfo.AttrGrade;
            //是GradeId吗？
            Attr attrInfoData = attrInfo.AttrData;
            string name = common.getAttrName(attrInfoData.AttrId);

            // The first matching attribute wins; empty is returned when the equipment has no
            // attribute with that id.
            if (attrInfoData.AttrId == _index)//主属性
            {
                string mainAttr = common.getLanguageString("@EquipAttrVal", name, attrInfoData.AttrValue);
                return mainAttr; 
            } 
        }
        return string.Empty;
    }


    /// <summary>
    /// 获取装备某套装部位数量
    /// </summary>
    /// <param name="suitId"></param>
    /// <param name="roleId"></param>
    /// <returns></returns>
    public static int getEquipedSuitCount(int suitId, RoleInfo roleInfo)
    {
        // Counts worn pieces whose config suit id matches; RoleEquip carries the config id in
        // EquipItemId. A null role or list gives 0.
        int suitCount = 0;
        if (roleInfo != null && roleInfo.Equips != null)
        {
            foreach (RoleEquip roleEquip in roleInfo.Equips)
            {
                if(suitId == EquipManager.getSuitIdById(roleEquip.EquipItemId))
                {
                    ++suitCount;
                }
            }
        }
        return suitCount;
    }
    /// <summary>
    /// Same count over equipment instances, which carry the config id in EquipId.
    /// </summary>
    public static int getEquipedSuitCount(int suitId, List<EquipInfo> Equips)
    {
        int suitCount = 0;
        if(Equips != null)
        {
            foreach(EquipInfo equip in Equips)
            {
                if(suitId == EquipManager.getSuitIdById(equip.EquipId))
                {
                    ++suitCount;
                }
            }
        }
        return suitCount;
    }

    /// <summary>
    /// Same as the RoleInfo overload but over a bare list; null gives 0.
    /// </summary>
    public static int getEquipedSuitCount(int suitId, List<RoleEquip> Equips)
    {
        int suitCount = 0;
        if (Equips != null)
        {
            foreach (RoleEquip equip in Equips)
            {
                if (suitId == EquipManager.getSuitIdById(equip.EquipItemId))
                {
                    ++suitCount;
                }
            }
        }
        return suitCount;
    }

    /// <summary>
    /// 获取可以熔炼的装备
    /// </summary>
    /// <param name="isAuto">自动搜索时会排除有宝石的装备</param>
    /// <returns></returns>
    public static List<long> getEquipIdsForSmelt(bool isAuto=true)
    {
        List<long> equipIds = new List<long>();
        // Smelt candidates are known pieces that are not godly, not gemmed, not worn by the main
        // role or a mercenary, and not part of a suit.
        List<long> prevEquipIds = getEquipIdsByClass("All", 0);
        foreach (long equipId in prevEquipIds)
        {
            if (!isGodly(equipId) &&
                 !hasGem(equipId) &&
                 !isEquipDressedOnPlayer(equipId) &&
                 !UserMercenaryManager.isEquipDressed(equipId) &&
                 ! isSuitbyId(equipId))
			{
               
				equipIds.Add(equipId);
			}
        }

        // sortForSmelt is ascending, so the weakest pieces come first.
        equipIds.Sort(sortForSmelt);
        return equipIds;
    }

    public static bool isSuitbyId(long userEquipId)
    {
        EquipInfo userEquip = getUserEquipById(userEquipId);
        if (userEquip != null && EquipManager.getEquipCfgById(userEquip.EquipId) != null)
        {
            // Suit membership means a config suitId above 0; an unknown instance or missing config
            // gives false.
            return EquipManager.getEquipCfgById(userEquip.EquipId).suitId>0;
        }
        return false;
    }
    
    /// <summary>
    /// 获取可以吞噬的装备和武魂碎片
    /// </summary>
    /// <param name="isAuto">自动搜索时会排除有宝石的装备</param>
    /// <returns></returns>
    public static List<long> getEquipIdsForSwallow(long excludeId, bool isAuto)
    {
        List<long> sources = new List<long>();
        bool swallowable = false;
        int limitGodlyPos = 0;
        // Returns an empty list when no godly slot of the target can still grow. limitGodlyPos 1
        // or 2 restricts sources to pieces lacking the other slot's attribute, and 0 accepts any
        // godly piece.
        swallowable = CanSwallow(excludeId, out limitGodlyPos);
        
        if (!swallowable)
        {
            return sources;
        }

        // Built from the server scan, so worn godly pieces are included here and filtered out
        // below.
        List<long> equipIdsGodly = getEquipIdsByClass("Godly", 0);
        foreach (long sourceId in equipIdsGodly)
        {
            //排除自身
            if (sourceId == excludeId)
            {
                continue;
            }
            //自动搜索排除宝石
            if (isAuto&&hasGem(sourceId))
            {
                // Only automatic search skips gemmed pieces; manual selection keeps them.
                continue;
            }
            //排除目标什么神装都有的情况
            if (limitGodlyPos != 0)
            {
                if (!isSwallowable(sourceId, limitGodlyPos))
                { continue; }
            }

            //排除佩戴中的
            if (!isEquipDressed(sourceId))
            {
                // Pieces worn by anyone are excluded.
                sources.Add(sourceId);
            }
            
        }

        EquipInfo targetEquip = getUserEquipById(excludeId);
        List<int> godlyItemId = new List<int>();
        List<int> godlyItemId2 = new List<int>();
        // Stones are added only for slots the target actually has: item type 17 for the first
        // godly attribute and type 18 for the second.
        if (targetEquip.GodlyAttrId > 0 && targetEquip.GodlyAttrId2 <= 0)
        {
            godlyItemId = UserItemManager.getItemIdsByType(17);
        }
        else if (targetEquip.GodlyAttrId <= 0 && targetEquip.GodlyAttrId2 > 0)
        {
            godlyItemId2 = UserItemManager.getItemIdsByType(18);
        }
        else if (targetEquip.GodlyAttrId > 0 && targetEquip.GodlyAttrId2 > 0)
        {
            godlyItemId = UserItemManager.getItemIdsByType(17);
            godlyItemId2 = UserItemManager.getItemIdsByType(18);
        }
        
        foreach(int item in godlyItemId)
        {
            ProtoFiles.ItemInfo itemInfo = UserItemManager.getUserItemByItemId(item);
            if (itemInfo != null)
            {
                for (int i = 0; i < itemInfo.Count; i++)
                {
                    // The stack's instance id is added once per unit, so a stack of 3 contributes
                    // three identical entries.
                    sources.Add(itemInfo.Id);
                }
            }
        }
        foreach (int item in godlyItemId2)
        {
            ProtoFiles.ItemInfo itemInfo = UserItemManager.getUserItemByItemId(item);
            if (itemInfo != null)
            {
                for (int i = 0; i < itemInfo.Count; i++)
                {
                    sources.Add(itemInfo.Id);
                }
            }
        }

        // sortByScore puts equipment ahead of stones.
        sources.Sort(sortByScore);
        return sources;
    }

    /// <summary>
    /// 是否可以被吞噬
    /// </summary>
    /// <param name="userEquipId"></param>
    /// <param name="limitGodlyPos"></param>
    public static bool isSwallowable(long userEquipId, int limitGodlyPos)
    {
        // Unknown ids are never swallowable.
        EquipInfo userEquip = getUserEquipById(userEquipId);
        if (userEquip == null)
        {
            return false;
        }
        // Limit 1 means only the target's first slot can grow, so the source must lack a second
        // attribute; limit 2 is the mirror case.
        if (limitGodlyPos == 1)
        {
            return userEquip.GodlyAttrId2 <= 0;
        }
        else if (limitGodlyPos == 2)
        {
            return userEquip.GodlyAttrId <= 0;
        }
        else
        {
            return true;
        }
    }
    /// <summary>
    /// 获取可以继承的装备
    /// </summary>
    /// <returns></returns>
    public static List<long> getEquipIdsForExtend(long excludeId)
    {
        List<long> sources = new List<long>();
        // Extend sources are godly pieces other than the target, minus anything worn; both lists
        // come from a server scan.
        List<long> watch = getEquipIdsByClass("Godly", 0);
        List<long> dressList = getEquipIdsByClass("Dress", 0);
        foreach (long sourceId in watch)
        {
            if (sourceId == excludeId)
            {
                continue;
            }
            sources.Add(sourceId);
        }

        foreach (long dressId in dressList)
        {
            if (dressId == excludeId)
            {
                continue;
            }
            // Remove ignores ids that are not in sources.
            sources.Remove(dressId);
        }

        return sources;
    }

    /// <summary>
    /// 该装备是否是神装(暂时使用)
    /// </summary>
    /// <param name="userEquipId"></param>
    /// <returns></returns>
    public static bool isGodly(long userEquipId)
    {
        // Looks up through getEquipInfoById instead of the map accessor; an unknown id gives
        // false.
        ProtoFiles.EquipInfo userEquip = ServerDataManager.instance.getEquipInfoById(userEquipId);
        return isEquipGodly(userEquip);
    }
    public static bool isEquipGodly(ProtoFiles.EquipInfo userEquip)
    {
        // Godly means either godly attribute id is above 0; null is never godly.
        if (userEquip != null)
        {
            if (userEquip.GodlyAttrId > 0)
            {
                return true;
            }

            if (userEquip.GodlyAttrId2 > 0)
            {
                return true;
            }
        }
        return false;
    }
    public static string GetEquipGodlyAttr(int attrId, int starLevel)
    {
        string attrName = common.getLanguageString("@AttrName_" + attrId);
        string attrValue = EquipManager.getStarAttrByLevel(attrId, starLevel, "%.1f%%%%");
        // The localised attribute name is joined with the star-level value and wrapped in the
        // GodlyAttr template.
        return common.fillHtmlStr("GodlyAttr", attrName + "+ " + attrValue);
    }
    

    /// <summary>
    /// 是否可以进行合成
    /// </summary>
    public static bool canCompound(long userEquipId, out int pos)
    {
        // Compounding is possible only when exactly one godly attribute is set. pos is 2 when the
        // first slot is taken and 1 otherwise. Example: first set and second empty give true with
        // pos 2; both set give false, with pos still 2.
        EquipInfo userEquip = getUserEquipById(userEquipId);
        if (userEquip == null)
        {
            pos = 0;
            return false;
        }
        int firstAttrId = userEquip.GodlyAttrId;
        int secondAttrId = userEquip.GodlyAttrId2;

        if (firstAttrId > 0)
        {
            pos = 2;
        }
        else
        {
            pos = 1;
        }
        
        if (firstAttrId > 0 && secondAttrId > 0 || firstAttrId <= 0 && secondAttrId <= 0)
        {
            return false;
        }

        return true;
    }

    public static bool CanSwallow(long userEquipId, out int limitPos)
    {
        // The target must exist, because its fields are read without a null check.
        EquipInfo userEquip = getUserEquipById(userEquipId);
        bool exchangable = false;

        limitPos = 0;

        // Returns true when at least one existing godly attribute is below the configured star
        // cap. limitPos ends as 1 when only the first slot can grow, 2 when only the second, and 0
        // when both or neither can. Example: first at the cap and second below it give true with
        // 2.
        if (userEquip.GodlyAttrId > 0 && userEquip.StarLevel < GameConfig.LevelLimit["GodlyLevelMax"])
        {
            exchangable = true;
            limitPos = 1;
        }

        if (userEquip.GodlyAttrId2 > 0 && userEquip.StarLevel2 < GameConfig.LevelLimit["GodlyLevelMax"])
        {
            exchangable = true;
            if (limitPos == 1)
            {
                limitPos = 0;
            }
            else
            {
                limitPos = 2;
            }
        }
        
        return exchangable;
    }

    public static bool hasGem(long userEquipId)
    {
        EquipInfo userEquip = getUserEquipById(userEquipId);
        if (userEquip == null)
        {
            return false;
        }
        if (userEquip.GemInfos != null)
        {
            foreach (GemInfo gemInfo in userEquip.GemInfos)
            {
                // Any gem slot with a positive item id counts as gemmed.
                if(gemInfo.GemItemId != 0){
                    int itemId = gemInfo.GemItemId;
                    if (itemId > 0)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    public static int getItemNeedForEnhance(long userEquipId)
    {
        EquipInfo userEquip = getUserEquipById(userEquipId);
        // Items for the next enhance multiply four config weights: type 1 for the next strength
        // level, 2 for quality, 3 for equipment level and 4 for part, then floor the product.
        // Example: weights 1.5, 2, 1 and 1 give 3.
        int level = userEquip.Strength + 1;
        int[] val1 = { level, EquipManager.getQualityById(userEquip.EquipId), EquipManager.getLevelById(userEquip.EquipId), EquipManager.getPartById(userEquip.EquipId) };
        
        double totalVal = 1;
        int i = 1;
        foreach (int val in val1){
            totalVal = totalVal * (EquipManager.getWeightByIdAndType(i, val));
            i = i + 1;
        } 
        return (int)Math.Floor(totalVal);

    }

    public static int getEnhanceCoinCost(long userEquipId, int itemCost)
    {
        if (itemCost == 0)
        {
            itemCost = getItemNeedForEnhance(userEquipId);
        }
        // Coins are a flat 6000 per item, and an itemCost of 0 means compute it first; so 3 items
        // cost 18000.
        int rate = 6000;
        return (int)(rate * itemCost);
    }

    public static void GetGodlyTotalExp(long userEquipId, out int totalExp, out int exp, out int exp2)
    {
        // Experience carried by a swallow source. Outputs are total, first slot and second slot,
        // and the total is always exp + exp2.
        EquipInfo userEquip = getUserEquipById(userEquipId);
       
        totalExp = 0;
        exp = 0;
        exp2 = 0;

        if (userEquip == null)
        {
            // A non-equipment id is taken as a stone item: the id is narrowed to int and the item
            // and its config are read directly. Type 17 credits the first slot and type 18 the
            // second.
            ItemInfo item = UserItemManager.getUserItemById((int)userEquipId);
            Welrovo.GameData.ItemData data = ItemManager.getItemCfgById(item.ItemId);
            if (data.type == 17)
            {
                exp = data.stoneExp;
            }
            else if (data.type == 18)
            {
                exp2 = data.stoneExp;
            }
        }
        else
        {
            if (userEquip.GodlyAttrId > 0)
            {
                // Each godly slot is worth its StarExp + 1 plus the level-up needs of levels 1 to
                // StarLevel - 2. Example: StarLevel 4 and StarExp 10 give 11 + need(1) + need(2);
                // levels 1 and 2 add only StarExp + 1.
                exp = userEquip.StarExp + 1;
                for (int i = 1; i < userEquip.StarLevel - 1; i++)
                {
                    exp = exp + EquipManager.getExpNeedForLevelUp(i, false);
                }
            }
            if (userEquip.GodlyAttrId2 > 0)
            {
                exp2 = userEquip.StarExp2 + 1;
                for (int i = 1; i < userEquip.StarLevel2 - 1; i++)
                {
                    // The second slot passes true to the level-up table.
                    exp2 = exp2 + EquipManager.getExpNeedForLevelUp(i, true);
                }
            }
        }

        totalExp = exp + exp2;
    }

    public static int getSwallowCost(List<long> sourceIds, long targetId)
    {
        int totalExp = 0;
        int totalExp2 = 0;
        foreach (long id in sourceIds)
        {
            int exp, exp2;
            int exp3 = 0;
            // Out order is total, first slot, second slot, so exp here is the source's total
            // experience.
            GetGodlyTotalExp(id, out exp, out exp2, out exp3);
            totalExp = totalExp + exp;
            totalExp2 = totalExp2 + exp2;
        }

        EquipInfo targetUserEquip = getUserEquipById(targetId);
        int level = EquipManager.getLevelById(targetUserEquip.EquipId);
        int weight = EquipManager.getWeightByPart(EquipManager.getPartById(targetUserEquip.EquipId));
        // Cost is 100 times the summed totals times the square of the target's level plus part
        // weight. Example: a total of 50, level 10 and weight 2 give 100 * 50 * 144 = 720000.
        int cost = (int)(100 * totalExp * Math.Pow((level + weight), 2));
        return cost;
    }

    /// <summary>
    /// 计算接受装备的费用
    /// </summary>
    /// <param name="sourceId">附加的装备id</param>
    /// <param name="targetId">被附加的装备id</param>
    /// <returns></returns>
    public static int getExtendCoinCost(long sourceId, long targetId)
    {
        EquipInfo source = getUserEquipById(sourceId);
        EquipInfo target = getUserEquipById(targetId);
        int sourceEquipLevel = EquipManager.getLevelById(source.EquipId);
        int targetEquipLevel = EquipManager.getLevelById(target.EquipId);
        int sourceWeight = EquipManager.getWeightByPart(EquipManager.getPartById(source.EquipId));
        int targetWeight = EquipManager.getWeightByPart(EquipManager.getPartById(target.EquipId));

        int exp, exp2, exp3 = 0;
        // exp2 is the source's first-slot experience and exp3 its second-slot experience.
        GetGodlyTotalExp(sourceId, out exp, out exp2, out exp3);
        // Charge is the amount by which the target's (level + weight) squared exceeds the
        // source's, times 120, times first-slot exp, plus 10000. Example: target 10 + 2 and source
        // 8 + 2 give 144 - 100 = 44; with exp 5 that is 44 * 120 * 5 + 10000 = 36400. A target not
        // above the source pays only the base.
        int deltaPrice=(int)(Math.Max(0, Math.Pow(targetEquipLevel + targetWeight, 2) - Math.Pow(sourceEquipLevel + sourceWeight, 2))*120*exp2 + 10000);
        // The second-slot charge, with its own 10000 base, is added only when the source has
        // second-slot experience.
        if (exp3 != 0)
        {
            deltaPrice += (int)(Math.Max(0, Math.Pow(targetEquipLevel + targetWeight, 2) - Math.Pow(sourceEquipLevel + sourceWeight, 2)) * 120 * exp3 + 10000);
        }
        return (int)Math.Floor((double)deltaPrice);
    }

    /// <summary>
    /// 计算合成费用
    /// </summary>
    /// <param name="sourceId"></param>
    /// <param name="targetId"></param>
    /// <param name="coinCost"></param>
    /// <param name="itemCost"></param>
    public static void getCompoundCost(long sourceId, long targetId, out int coinCost, out int itemCost)
    {
        int sumExp, exp, exp2;
        int sumExp2 = 0;
        int exp3, exp4 = 0;
        // From this call sumExp2 is the source's second-slot experience; from the next call exp2
        // is the target's second-slot experience.
        GetGodlyTotalExp(sourceId, out sumExp, out exp, out sumExp2);
        GetGodlyTotalExp(targetId, out exp3, out exp4, out exp2);
        // roleLevel is the larger of the two second-slot experiences.
        int roleLevel = Math.Max(sumExp2, exp2);
        EquipInfo targetEquip = getUserEquipById(targetId);
        int equipLevel = EquipManager.getLevelById(targetEquip.EquipId);
        int weight = EquipManager.getWeightByPart(EquipManager.getPartById(targetEquip.EquipId));
        // Coins are 100 * roleLevel * (target level + part weight) squared, and items equal
        // roleLevel. Example: roleLevel 20, level 10 and weight 2 give 288000 coins and 20 items.
        coinCost = (int)(100 * roleLevel * Math.Pow((equipLevel + weight), 2));
        itemCost = roleLevel * 1;
    }

    /// <summary>
    /// 记录被感叹号提示了多少次
    /// </summary>
    public static void NoticeCount(int type, int count)
    {
        // Type 1 adjusts the main-role counter and type 2 the mercenary counter; any other type
        // changes nothing. Each change is logged as a warning.
        if (type == 1)
        {
            noticeCount = noticeCount + count;
            LoggerHelper.Warning("NoticeCount:" + noticeCount);
        }
        if (type == 2)
        {
            noticeCount2 = noticeCount2 + count;
            LoggerHelper.Warning("NoticeCount2:" + noticeCount2);
        }
    }

    public static void CheckAllMercenaryRedPoint()
    {   
        // Rebuilds the mercenary red dot from scratch. It hides the dot, then shows it and stops
        // at the first role with an open notice on an eligible part, or whose mercenary equipment
        // skill list contains 0.
        cancelAllMercenaryNotice();
        foreach (KeyValuePair<int, RoleInfo> roleInfo in ServerDataManager.instance.mUserRoleInfoMap)
        {
            int roleId = roleInfo.Value.RoleId;
            RoleInfo roleDetail = ServerDataManager.instance.getRoleInfoById(roleId);

            if (roleDetail != null)
            {
            	//是不是替补
				for (int i = 0; i < PartForMercenary.Length; i++)
				{
					if (isPartNeedNotice(PartForMercenary[i], roleDetail.RoleId))
			        {
			        	setAllMercenaryNotice();
			        	return;
			        }
				}
	            
            }
			// Runs even when the role lookup returned null.
			List<int> skillList = SkillManager.instance.getMerEquipSkillListByMerId(roleId);
			if( skillList != null && skillList.Contains(0))
			{
				setAllMercenaryNotice();
				return;
			}
        }
        
    }

    #endregion


    #region enumCls
    /// <summary>
    /// Notice record for one part of the main role, or for one part and role of a mercenary:
    /// whether a notice is open, the best score seen and the equipment id it points at. The
    /// parameterless form means no notice.
    /// </summary>
    public class PartInfo
    {
        public bool needNotice;
        public int score;
        public long id;
        public PartInfo()
        {
            needNotice = false;
            score = 0;
            id = 0;
        }
        public PartInfo(bool _needNotice,int _score,long _id)
        {
            needNotice = _needNotice;
            score = _score;
            id = _id;
        }
    }
    /// <summary>
    /// Static state shared by all the notice logic. The outer class's Reset leaves it alone;
    /// clearing it takes resetEquipStatus.
    /// </summary>
    public class EquipStatus
    {
        /// <summary>
        /// Count of known equipment, worn pieces included. check and syncOneEquipInfo raise it and
        /// deleteEquip lowers it.
        /// </summary>
        public static int size = 0;
        public static bool init = false;
        public static bool isFull = false;
        /// <summary>
        /// Main-role records keyed by part.
        /// </summary>
        public static Dictionary<int, PartInfo> partInfo = new Dictionary<int,PartInfo>();
        /// <summary>
        /// Mercenary records keyed by part, then by role id.
        /// </summary>
        public static Dictionary<int, Dictionary<int,PartInfo>> partInfo2 = new Dictionary<int, Dictionary<int, PartInfo>>();
        /// <summary>
        /// Mirrors whether the Equipment red dot is shown, set by setAllNotice and cleared by
        /// cancelAllNotice.
        /// </summary>
        public static bool needNotice = false;
        /// <summary>
        /// Same mirror for the Mercenary red dot.
        /// </summary>
        public static bool needNotice2 = false;

		/// <summary>
		/// Get-or-create: a missing id gets an empty PartInfo stored in the dictionary, so callers
		/// can change the returned record in place.
		/// </summary>
		public static PartInfo GetPartInfo(Dictionary<int, PartInfo> dic, int id)
		{
			if (dic == null)
			{	
				dic = new Dictionary<int, PartInfo>() ;
			}

			if (!dic.ContainsKey(id))
			{
				dic.Add(id, new PartInfo());
			}

			return dic[id];
		}

		/// <summary>
		/// Same get-or-create for the per-part dictionary of role records.
		/// </summary>
		public static Dictionary<int, PartInfo> GetPartInfo2(Dictionary<int, Dictionary<int, PartInfo>> dic, int part)
		{
			if (dic == null)
			{	
				dic = new Dictionary<int, Dictionary<int, PartInfo>>() ;
			}

			if (!dic.ContainsKey(part))
			{
				dic.Add(part, new Dictionary<int, PartInfo>());
			}

			return dic[part];
		}

        public static void resetEquipStatus()
        {
            size = 0;
            init = false;
            isFull = false;
            partInfo.Clear();
            partInfo2.Clear();
            // Also zeroes the outer class's counters so they match the cleared records.
            UserEquipManager.noticeCount = 0;
            UserEquipManager.noticeCount2 = 0;
            needNotice = false;
            needNotice2 = false;
        }
    }

    #endregion
}
