using System.Collections.Generic;
using Welrovo.Task;

namespace Welrovo.Game
{
    /// <summary>
    /// The activities the activity hall can show, read from the table "xml/ActivityConfig" (same
    /// format as the GameData tables): per activity id its advert picture, box picture, window
    /// and sort order. The record with id CLOSED holds the picture of an empty box.
    /// </summary>
    public class ActivityConfig
    {
        public const string fileName = "xml/ActivityConfig";

        /// <summary>
        /// Id of the filler boxes shown when fewer activities are open than the hall holds.
        /// </summary>
        public static int CLOSED = 0;

        private static ActivityConfig _instance;

        public static ActivityConfig instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ActivityConfig();
                }
                return _instance;
            }
        }

        public class ActivityConfigItem
        {
            public int id { get; set; }
            /// <summary>
            /// 广告图URL
            /// </summary>
            public string guanggao { get; set; }
            /// <summary>
            /// 入口图URL
            /// </summary>
            public string image { get; set; }
            /// <summary>
            /// 打开的窗口名
            /// </summary>
            public string page { get; set; }
            /// <summary>
            /// 排序
            /// </summary>
            public int order { get; set; }
        }

        public Dictionary<int, ActivityConfigItem> DataMap { get; private set; }

        private ActivityConfig()
        {
            DataMap = GameDataControler.Instance.FormatData(fileName, typeof(Dictionary<int, ActivityConfigItem>), typeof(ActivityConfigItem)) as Dictionary<int, ActivityConfigItem>;
        }

        /// <summary>
        /// Picture of an empty box: the image of the CLOSED record, "" without one.
        /// </summary>
        public static string CLOSED_IMAGE
        {
            get
            {
                ActivityConfigItem item;
                if (instance.DataMap.TryGetValue(CLOSED, out item))
                {
                    return item.image;
                }
                return string.Empty;
            }
        }

        public bool HasActivityForId(int id)
        {
            return id != CLOSED && DataMap.ContainsKey(id);
        }
    }
}
