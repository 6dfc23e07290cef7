using System.Collections.Generic;
using Welrovo.Util;

namespace Welrovo.GameData
{
    /// <summary>
    /// Equipment config record. List fields hold raw strings from the table ("attr_value" pairs,
    /// material entries), parsed by their callers.
    /// </summary>
    public class EquipData : GameData<EquipData>
    {
        public static readonly string fileName = "xml/equip";

        /// <summary>
        /// 装备Id
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        public int level { get; set; }
        /// <summary>
        /// 品质，从1起
        /// </summary>
        public int quality { get; set; }
        /// <summary>
        /// 部位，从1起
        /// </summary>
        public int part { get; set; }
        /// <summary>
        /// 部位名称
        /// </summary>
        public string partname { get; set; }
        /// <summary>
        /// 套装Id，0为非套装
        /// </summary>
        public int suitId { get; set; }
        /// <summary>
        /// 图标
        /// </summary>
        public string equipIcon { get; set; }
        /// <summary>
        /// 职业限制；第二项模100为专属职业
        /// </summary>
        public List<int> profession { get; set; }
        /// <summary>
        /// 打造所需熔炼值
        /// </summary>
        public int forgeSmeltNeed { get; set; }
        /// <summary>
        /// 熔炼所得
        /// </summary>
        public int smeltGain { get; set; }
        /// <summary>
        /// 洗炼消耗金币
        /// </summary>
        public int washCoinCost { get; set; }
        /// <summary>
        /// 每个孔的打孔消耗
        /// </summary>
        public List<string> punchCost { get; set; }
        /// <summary>
        /// 基础属性，"属性_数值"
        /// </summary>
        public List<string> equipAttr { get; set; }
        /// <summary>
        /// 附加评分
        /// </summary>
        public int extraProperty { get; set; }
        /// <summary>
        /// 神装属性Id，0为无
        /// </summary>
        public int godlyAttr { get; set; }
        /// <summary>
        /// 进化材料
        /// </summary>
        public List<string> evolution { get; set; }
        /// <summary>
        /// 进化目标装备Id，0为不可进化
        /// </summary>
        public int evolutionTargetId { get; set; }

        /// <summary>
        /// Null, with an error logged, for an id the table lacks.
        /// </summary>
        public static EquipData GetEquip(int id)
        {
            if (dataMap.ContainsKey(id))
            {
                return dataMap[id];
            }
            LoggerHelper.Error(id + "is not exist in equip.xml", true);
            return null;
        }
    }
}
