using UnityEngine;
using System.Collections.Generic;

namespace Welrovo.GameData
{
    /// <summary>
    /// Single recharge reward tier; fileName is static but not readonly, so it can be reassigned.
    /// </summary>
    public class SingleRechageData : GameData<SingleRechageData>
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public static string fileName = "xml/singleRecharge";

        /// <summary>
        /// 编号
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 奖励
        /// </summary>
        public List<string> awards{ get; set; }

        /// <summary>
        /// 单笔充值
        /// </summary>
        public int singleRecharge{ get; set; }
    }
}
