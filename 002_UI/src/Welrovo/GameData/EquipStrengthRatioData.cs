namespace Welrovo.GameData
{
    /// <summary>
    /// Factors of the enhance material count. type 1 to 4 says what value is matched: the target
    /// enhance level, the quality, the equipment level and the part.
    /// </summary>
    public class EquipStrengthRatioData : GameData<EquipStrengthRatioData>
    {
        public static readonly string fileName = "xml/EquipStrengthRatio";

        public int id { get; set; }
        /// <summary>
        /// 系数类型，1强化等级 2品质 3装备等级 4部位
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 对应的数值
        /// </summary>
        public int value { get; set; }
        /// <summary>
        /// 系数
        /// </summary>
        public float ratio { get; set; }

        /// <summary>
        /// Null when the table has no entry for the pair.
        /// </summary>
        public static EquipStrengthRatioData GetStrengthRatioData(int type, int value)
        {
            foreach (EquipStrengthRatioData data in dataMap.Values)
            {
                if (data.type == type && data.value == value)
                {
                    return data;
                }
            }
            return null;
        }
    }
}
