/*
 * Mercenary table rows, with static helpers that turn a mercenary id into icon package and source
 * pairs and that walk the rows to work out groups. The three icon getters share one shape: look up
 * the id, split the stored path on '/', and hand back both halves through out parameters, falling
 * back to empty strings after logging. The group helpers depend on dataMap's enumeration order:
 * GetGroupIdByIndex numbers runs of equal Group values, and GetGroupMercenaryNameByIndex uses that
 * number to collect the names of every row in the chosen group.
 */
using UnityEngine;
using Welrovo.Util;
using System.Collections.Generic;
using System.Text;
namespace Welrovo.GameData
{
    public class MercenaryData : GameData<MercenaryData>
    {
        public static readonly string fileName = "xml/Mercenary";

        public string Name { get; set; }

        /// <summary>
        /// Values of ConditionType, numbered like the @MercenaryCondition1..4 texts: clear a map,
        /// pay an item, reach a VIP level and buy, or recharge.
        /// </summary>
        public enum ConditionTypeEnum
        {
            KILLINSTANCE = 1,
            NEEDITEM = 2,
            FREE = 3,
            NEEDSPEND = 4,
        }

        /// <summary>
        /// Kept as a plain int, so compare it with (int)ConditionTypeEnum values.
        /// </summary>
        public int ConditionType { get; set; }

        public int Condition { get; set; }

        /// <summary>
        /// A Group of 0 never starts a run in GetGroupIdByIndex, so those rows are not counted as a
        /// group there.
        /// </summary>
        public int Group { get; set; }

        public string HalfIcon { get; set; }

        public string RectHeadIcon { get; set; }

        public string HeadIcon { get; set; }

        /// <summary>
        /// 根据id返回精灵半身像
        /// </summary>
        /// <param name="id"></param>
        /// <param name="pkgName"></param>
        /// <param name="srcName"></param>
        public static void GetHalfIcon(int id, out string pkgName, out string srcName)
        {
            if (dataMap.ContainsKey(id))
            {
                string[] iconPath = dataMap[id].HalfIcon.Split('/');
                // Only a path with exactly one '/' is accepted: "pkg/half01" gives pkgName "pkg"
                // and srcName "half01", while "half01" or "a/b/c" goes to the error log.
                if (iconPath.Length == 2)
                {
                    pkgName = iconPath[0];
                    srcName = iconPath[1];
                    return;
                }
                else
                {
                    LoggerHelper.Error("mercenary " + id + " BottomIcon  is not right", true);
                }
            }
            else
            {
                LoggerHelper.Error(id + "is not exist in Mercenary.xml", true);
            }
            // Both out parameters must be assigned on every path, so each failure path ends here
            // with empty strings instead of returning early.
            pkgName = string.Empty;
            srcName = string.Empty;
            
        }
        /// <summary>
        /// 根据索引获取精灵分组Id
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static int GetGroupIdByIndex(int index)
        {
            int tempindex = 0;
            int groupId = 0;
            // Counts changes of Group value, starting at 1, as rows are enumerated. For groups in
            // the order 5,5,7,9: index 1 gives 5, index 2 gives 7, index 3 gives 9, and index 4 or
            // 0 gives 0. A group that comes back after another group is counted again.
            foreach (var item in dataMap)
            {
                if (item.Value.Group != groupId)
                {
                    tempindex = tempindex + 1;
                    groupId = item.Value.Group;
                    if (tempindex == index)
                    {
                        return groupId;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// 根据精灵伙伴分组获得tip精灵名称
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static string GetGroupMercenaryNameByIndex(int index)
        {
            // An index that matches no group gives 0 here, so the loop below then collects the
            // rows whose Group is 0.
            int id = GetGroupIdByIndex(index);
            StringBuilder sb = new StringBuilder();
            foreach (var item in dataMap)
            {
                if (item.Value.Group == id)
                {
                    sb.Append(item.Value.Name);
                    sb.Append("/");
                }
            }
            // Drops the trailing '/', so names A and B in the group give "A/B"; if no rows match,
            // the result is an empty string.
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 根据id返回精灵组
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int GetGroupId(int id)
        {
            if (dataMap.ContainsKey(id))
            {
                return dataMap[id].Group;
            }
            return 0;
        }

        /// <summary>
        /// 根据id返回精灵RectHeadIcon菱形的精灵图片
        /// </summary>
        /// <param name="id"></param>
        /// <param name="pkgName"></param>
        /// <param name="srcName"></param>
        public static void GetRectHeadIcon(int id, out string pkgName, out string srcName)
        {
            if (dataMap.ContainsKey(id))
            {
                // Same two-part split as GetHalfIcon, applied to RectHeadIcon.
                string[] iconPath = dataMap[id].RectHeadIcon.Split('/');
                if (iconPath.Length == 2)
                {
                    pkgName = iconPath[0];
                    srcName = iconPath[1];
                    return;
                }
                else
                {
                    LoggerHelper.Error("mercenary " + id + " GeneralIcon is not right", true);
                }
            }
            else
            {
                LoggerHelper.Error(id + "is not exist in Mercenary.xml", true);
            }
            pkgName = string.Empty;
            srcName = string.Empty;
        }


        /// <summary>
        /// 根据id返回精灵菱形头像
        /// </summary>
        /// <param name="id"></param>
        /// <param name="pkgName"></param>
        /// <param name="srcName"></param>
        public static void GetHeadIcon(int id, out string pkgName, out string srcName)
        {
            if (dataMap.ContainsKey(id))
            {
                // Same two-part split, applied to HeadIcon.
                string[] iconPath = dataMap[id].HeadIcon.Split('/');
                if (iconPath.Length == 2)
                {
                    pkgName = iconPath[0];
                    srcName = iconPath[1];
                    return;
                }
                else
                {
                    LoggerHelper.Error("mercenary " + id + " GeneralIcon is not right", true);
                }
            }
            else
            {
                LoggerHelper.Error(id + "is not exist in Mercenary.xml", true);
            }
            pkgName = string.Empty;
            srcName = string.Empty;
        }
    }
}
