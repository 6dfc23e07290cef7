using UnityEngine;
using Welrovo.Util;

namespace Welrovo.GameData
{
    /// <summary>
    /// Mission config record with before and later ids linking entries into a chain.
    /// </summary>
    public class MissionData : GameData<MissionData>
    {
        public static readonly string fileName = "xml/mission";

        /// <summary>
        /// 类型
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 限制
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// 前置任务
        /// </summary>
        public int beforeId { get; set; }
        /// <summary>
        /// 后续任务
        /// </summary>
        public int laterId { get; set; }
        /// <summary>
        /// 基础加成
        /// </summary>
        public string bonus { get; set; }
        /// <summary>
        /// 名字
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public string icon { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string desc { get; set; }

        /// <summary>
        /// Returns null after logging when the id is missing, so callers must check the result.
        /// </summary>
        public static MissionData GetMisson(int id)
        {
            if (dataMap.ContainsKey(id))
            {
                return dataMap[id];
            }
            LoggerHelper.Error(id + "is not exist in mission.xml", true);
            return null;
        }
    }
}
