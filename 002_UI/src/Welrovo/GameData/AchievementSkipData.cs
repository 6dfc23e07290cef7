namespace Welrovo.GameData
{
    /// <summary>
    /// Where an achievement's "go" button leads: the window to open and the level it needs.
    /// </summary>
    public class AchievementSkipData : GameData<AchievementSkipData>
    {
        public static readonly string fileName = "xml/AchievementSkip";

        public int id { get; set; }
        /// <summary>
        /// 等级限制
        /// </summary>
        public int LevelLimit { get; set; }
        /// <summary>
        /// 窗口名
        /// </summary>
        public string pageName { get; set; }
        /// <summary>
        /// 0为全屏窗口，1为居中窗口
        /// </summary>
        public int pageType { get; set; }
    }
}
