/*
 * Mount enhancement rows keyed by a composite id, mount id times 10000 plus level. One helper
 * fetches a single level's row and the other finds a mount's highest level. Both rebuild that
 * composite key instead of searching the rows, so the table's keys must follow this scheme.
 */
using UnityEngine;
using Welrovo.Util;
using System.Collections.Generic;

namespace Welrovo.GameData
{
    class MountEnhanceData : GameData<MountEnhanceData>
    {
        public static readonly string fileName = "xml/MountsEnhance";
        /// <summary>
        /// 坐骑ID
        /// </summary>
        public int mountId { get; set; }
        /// <summary>
        /// 坐骑等级
        /// </summary>
        public int mountLevel { get; set; }
        /// <summary>
        /// 普通强化消耗
        /// </summary>
        public List<string> normalcost{ get; set; }
        /// <summary>
        /// 高级强化消耗
        /// </summary>
        public List<string> seniorcost { get; set; }
        /// <summary>
        /// 强化增加属性
        /// </summary>
        public string attrs { get; set; }
        /// <summary>
        /// 进阶增加属性
        /// </summary>
        public string growattr { get; set; }
        /// <summary>
        /// 强化获取坐骑经验
        /// </summary>
        public int exp { get; set; }

        /// <summary>
        /// 根据ID和等级得到特定坐骑强化数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public static MountEnhanceData GetSpecifyData(int id, int level)
        {
            // Level 0 is read as level 1: mount 3 at level 0 or 1 both give key 30001, and level 5
            // gives 30005.
            if (level == 0)
            {
                level = 1;
            }
            int realId = id*10000 + level;
            if (dataMap.ContainsKey(realId))
            {
                return dataMap[realId];
            }
            else
            {
                LoggerHelper.Error("realId:" + realId + " not exists in MountsEnhance.xml", true);
            }
            return null;
        }

        /// <summary>
        /// 得到坐骑的最大等级
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int GetMaxLevel(int id)
        {
            int realId = id * 10000 + 1;
            if (!dataMap.ContainsKey(realId))
            {
                LoggerHelper.Error("There is no " + realId + " in mountsenhance.xml", true);
                return 0;
            }

            // Walks up from level 1 until a key is missing, so levels must be contiguous. With
            // keys 30001 to 30010, the loop stops at 30011, steps back to 30010 and returns that
            // row's mountLevel; a gap ends the count early.
            for (; dataMap.ContainsKey(realId); realId++)
            {

            }
            realId -= 1;
            return dataMap[realId].mountLevel;
        }
    }
}
