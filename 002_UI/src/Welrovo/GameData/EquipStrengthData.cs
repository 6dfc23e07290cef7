namespace Welrovo.GameData
{
    /// <summary>
    /// Attribute bonus of enhanced equipment, in ten-thousandths, by quality and enhance level.
    /// </summary>
    public class EquipStrengthData : GameData<EquipStrengthData>
    {
        public static readonly string fileName = "xml/EquipStrength";

        public int id { get; set; }
        /// <summary>
        /// 品质
        /// </summary>
        public int quality { get; set; }
        /// <summary>
        /// 强化等级
        /// </summary>
        public int level { get; set; }
        /// <summary>
        /// 加成，万分比
        /// </summary>
        public int value { get; set; }

        /// <summary>
        /// 0 when the table has no entry for the pair.
        /// </summary>
        public static int GetStrengthData(int quality, int level)
        {
            foreach (EquipStrengthData data in dataMap.Values)
            {
                if (data.quality == quality && data.level == level)
                {
                    return data.value;
                }
            }
            return 0;
        }
    }
}
