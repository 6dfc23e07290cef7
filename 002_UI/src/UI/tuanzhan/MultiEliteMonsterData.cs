using System.Collections;

namespace UI.tuanzhan
{
    /// <summary>
    /// One boss of a multi-player elite map as MultiEliteDataManger builds it for the detail
    /// window: monster id, quality, name, level, icon and skill names.
    /// </summary>
    public class MultiEliteMonsterData
    {
        public int id { get; set; }
        public string name { get; set; }
        public int level { get; set; }
        public int quality { get; set; }
        public string icon { get; set; }
        public ArrayList skillNames { get; set; }
    }
}
