using UnityEngine;
using Welrovo.Util;
using System;
using System.Reflection;

namespace Welrovo.GameData
{
    /// <summary>
    /// Item config record; most numeric fields come straight from the item table, and name and desc
    /// resolve by language suffix.
    /// </summary>
    public class ItemData : GameData<ItemData>
    {
        public static readonly string fileName = "xml/item";

        /// <summary>
        /// 编号
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 等级限制
        /// </summary>
        public int levelLimit { get; set; }
        /// <summary>
        /// 职业限制
        /// </summary>
        public int profLimit { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public int price { get; set; }
        /// <summary>
        /// 需要物品
        /// </summary>
        public int needItem { get; set; }
        /// <summary>
        /// 包含物品
        /// </summary>
        public string containItem { get; set; }
        /// <summary>
        /// 分解值
        /// </summary>
        public int smeltValue { get; set; }
        /// <summary>
        /// 使用消耗
        /// </summary>
        public string levelUpCost { get; set; }
        /// <summary>
        /// 使用概率
        /// </summary>
        public int levelUpRate { get; set; }
        /// <summary>
        /// 使用上限
        /// </summary>
        public string maxConsumption { get; set; }
        /// <summary>
        /// 强化道具
        /// </summary>
        public int levelUpItem { get; set; }
        /// <summary>
        /// 力量加成
        /// </summary>
        public int strenght { get; set; }
        /// <summary>
        /// 灵巧加成
        /// </summary>
        public int agility { get; set; }
        /// <summary>
        /// 智力加成
        /// </summary>
        public int intellect { get; set; }
        /// <summary>
        /// 耐力加成
        /// </summary>
        public int stamina { get; set; }
        /// <summary>
        /// 品质
        /// </summary>
        public int quality { get; set; }
        /// <summary>
        /// 增幸运
        /// </summary>
        public int addLuck { get; set; }
        /// <summary>
        /// 消耗幸运
        /// </summary>
        public int needLuck { get; set; }
        /// <summary>
        /// 神器属性池
        /// </summary>
        public string superPool { get; set; }
        /// <summary>
        /// 升级花费金币
        /// </summary>
        public int levelUpCostGold { get; set; }
        /// <summary>
        /// 血石经验
        /// </summary>
        public int stoneExp { get; set; }
        /// <summary>
        /// 技能石经验
        /// </summary>
        public int skillExp { get; set; }
        /// <summary>
        /// 图标
        /// </summary>
        public string icon { get; set; }
        /// <summary>
        /// 升级最大消耗量
        /// </summary>
        public int lvMaxcost { get; set; }
        /// <summary>
        /// 跳转链接
        /// </summary>
        public int jump { get; set; }

        /// <summary>
        /// 根据编号获取物品名
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		public static string GetName(int id)
		{
		    // Ids below 10000 are looked up in UserPropertyData rather than this table, so a low
		    // id never reaches dataMap here.
		    if (id < 10000)
		    {
                if (GameData<UserPropertyData>.dataMap.ContainsKey(id))
                {
                    return GameData<UserPropertyData>.dataMap[id].name;
                }
		    }
            else if (dataMap.ContainsKey(id))
			{
				return dataMap[id].name;
			}
		    // A missing id in either table yields an empty string, with no error logged.
		    return string.Empty;
		}
        
        /// <summary>
        /// 名称
        /// </summary>
        public string name
        {
            // Reads the property named "name" plus Language.Lang_suffix by reflection, so every
            // suffix in use needs a matching nameXX property.
            get
            {
                Type t = typeof(ItemData);//获取类型
                // GetProperty returns null for an unknown suffix, and GetValue would then throw; a
                // null stored value throws on ToString.
                PropertyInfo pr = t.GetProperty("name" + Language.Lang_suffix);//通过属性获取类型的属性
                return pr.GetValue(this, null).ToString();//获取属性的值
            }
        }

        /// <summary>
        /// 中文
        /// </summary>
        public string nameCN { get; set; }

        /// <summary>
        /// 繁体语
        /// </summary>
        public string nameCNT { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string desc
        {
            // Same reflection lookup as name, keyed on "desc" plus the current language suffix.
            get
            {
                Type t = typeof(ItemData);//获取类型
                PropertyInfo pr = t.GetProperty("desc" + Language.Lang_suffix);//通过属性获取类型的属性
                return pr.GetValue(this, null).ToString();//获取属性的值
            }
        }

        /// <summary>
        /// 中文
        /// </summary>
        public string descCN { get; set; }

        /// <summary>
        /// 繁体语
        /// </summary>
        public string descCNT { get; set; }
    }
}
