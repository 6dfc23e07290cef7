using UnityEngine;

namespace Welrovo.GameData
{
    /// <summary>
    /// 玩家称号
    /// </summary>
	public class PlayerTitleData:GameData<PlayerTitleData>
	{
        /// <summary>
        /// 文件名
        /// </summary>
		public static readonly string fileName = "xml/PlayerTitle";

        /// <summary>
        /// 名字
        /// </summary>
		public string name{get;set;}

        /// <summary>
        /// 描述
        /// </summary>
		public string describe{get;set;}

        /// <summary>
        /// 类型
        /// </summary>
		public int type{get;set;}

        /// <summary>
        /// 图片路劲
        /// </summary>
		public string picPath{get;set;}

        /// <summary>
        /// 背景图
        /// </summary>
		public string BGPath{get;set;}

        /// <summary>
        /// Looks up a title by id; a missing id logs an error and returns null.
        /// </summary>
        public static PlayerTitleData GetTitleById(int itemId)
        {
            if (dataMap.ContainsKey(itemId))
            {
                return dataMap[itemId];
            }

            Welrovo.Util.LoggerHelper.Error(itemId + "is not exist in PlayerTitle.xml", true);
            return null;
            
        }
	}
}
