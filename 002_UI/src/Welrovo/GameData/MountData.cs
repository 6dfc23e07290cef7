using UnityEngine;
using Welrovo.Util;
namespace Welrovo.GameData
{
    /// <summary>
    /// Mount config record; item, maxbonus and activeattr are raw strings parsed elsewhere.
    /// </summary>
    public class MountData : GameData<MountData>
    {
        public static readonly string fileName = "xml/Mounts";
        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 开启等级
        /// </summary>
        public int levellimit { get; set; }
        /// <summary>
        /// 开启VIP等级
        /// </summary>
        public int viplevel { get; set; }
        /// <summary>
        /// 开启花费道具
        /// </summary>
        public string item { get; set; }
        /// <summary>
        /// 开启花费金币
        /// </summary>
        public int gold { get; set; }
        /// <summary>
        /// 图标
        /// </summary>
        public string icon { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public string image { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string desc { get; set; }
        /// <summary>
        /// 进阶上限
        /// </summary>
        public string maxbonus { get; set; }
        /// <summary>
        /// 坐骑激活增加属性
        /// </summary>
        public string activeattr { get; set; }
        /// <summary>
        /// 是否是稀有军徽
        /// </summary>
        public int israre { get; set; }
        /// <summary>
        /// 坐骑品质 白蓝紫橙
        /// </summary>
        public int quality { get; set; }

        /// <summary>
        /// 是否是稀有军徽
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static bool IsRareMount(int Id)
        {
            // Only israre equal to 1 counts as rare; any other value is false.
            if (dataMap.ContainsKey(Id))
            {
                return dataMap[Id].israre == 1 ? true : false;
            }
            else
            {
                // A missing id logs an error and is treated as not rare.
                LoggerHelper.Error("Mount ID:" + Id + " not exists in Mounts.xml", true);
            }
            return false;
        }
    }
}
