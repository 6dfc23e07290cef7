using FairyGUI;
using Welrovo.Util;

namespace Welrovo.GameData
{
    /// <summary>
    /// Pictures of the elite bosses, looked up by boss name. Icon fields hold "package/resource"
    /// paths, split in two like the mercenary icons.
    /// </summary>
    public class EliteBossImage : GameData<EliteBossImage>
    {
        public static readonly string fileName = "xml/EliteBossImage";

        public int id { get; set; }
        /// <summary>
        /// Boss名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 小头像
        /// </summary>
        public string icon { get; set; }
        /// <summary>
        /// 大图
        /// </summary>
        public string bigIcon { get; set; }

        public static string GetEliteBossIconUrlbyName(string name)
        {
            EliteBossImage data = GetByName(name);
            return data == null ? null : GetUrl(data.icon);
        }

        public static string GetEliteBossBigIconUrlbyName(string name)
        {
            EliteBossImage data = GetByName(name);
            return data == null ? null : GetUrl(data.bigIcon);
        }

        /// <summary>
        /// Null, with an error logged, for a name the table lacks.
        /// </summary>
        private static EliteBossImage GetByName(string name)
        {
            foreach (EliteBossImage data in dataMap.Values)
            {
                if (data.name == name)
                {
                    return data;
                }
            }
            LoggerHelper.Error(name + "is not exist in EliteBossImage.xml", true);
            return null;
        }

        private static string GetUrl(string path)
        {
            string[] iconPath = (path ?? string.Empty).Split('/');
            if (iconPath.Length != 2)
            {
                LoggerHelper.Error("EliteBossImage icon " + path + " is not right", true);
                return null;
            }
            return UIPackage.GetItemURL(iconPath[0], iconPath[1]);
        }
    }
}
