namespace Welrovo.GameData
{
    /// <summary>
    /// Guild boss config, keyed by the boss id the guild info carries (commonInfo.BossId).
    /// </summary>
    public class AllianceData : GameData<AllianceData>
    {
        public static readonly string fileName = "xml/alliance";
        public string name { get; set; }
        public int level { get; set; }
        public int bossHp { get; set; }
        /// <summary>
        /// Contribution a member gains from the boss.
        /// </summary>
        public int contribution { get; set; }
    }
}
