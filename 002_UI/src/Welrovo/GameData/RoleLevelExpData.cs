using UnityEngine;

namespace Welrovo.GameData
{
    /// <summary>
    /// 等级经验数据
    /// </summary>
    public class RoleLevelExpData : GameData<RoleLevelExpData>
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public static readonly string fileName = "xml/roleLevelExp";

        /// <summary>
        /// 经验值
        /// </summary>
        public int exp {get;set;}
    }
}
