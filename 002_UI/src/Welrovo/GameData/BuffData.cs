namespace Welrovo.GameData
{
    /// <summary>
    /// Battle buffs, named in the battle log and the role boxes.
    /// </summary>
    public class BuffData : GameData<BuffData>
    {
        public static readonly string fileName = "xml/buff";

        public int id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 1为增益，其他为减益
        /// </summary>
        public int gain { get; set; }
    }
}
