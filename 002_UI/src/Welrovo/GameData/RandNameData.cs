/*
 * Random-name table rows whose male and female name and title parts are stored once per language,
 * with read-only properties that pick the current language's column. Each of the four localized
 * getters builds its property name from a fixed prefix plus Language.Lang_suffix and reads that
 * property by reflection. GetRandName returns a row by id, or logs and returns null.
 */
using UnityEngine;

namespace Welrovo.GameData
{
    /// <summary>
    /// 随机取名
    /// </summary>
    public class RandNameData : GameData<RandNameData>
    {
        public static readonly string fileName = "xml/charName";

        /// <summary>
        /// 男姓名
        /// </summary>
        public string MnameCN { get; set; }

        /// <summary>
        /// Column that Mname reads when the language suffix is CNT.
        /// </summary>
        public string MnameCNT { get; set; }

        /// <summary>
        /// 男姓名
        /// </summary>
        public string Mname
        {
            get
            {
                System.Type t = typeof(RandNameData);//获取类型
                // With suffix CN this reads MnameCN, and with CNT it reads MnameCNT. The suffix
                // must name an existing property and that property's value must not be null,
                // otherwise this getter throws.
                System.Reflection.PropertyInfo pr = t.GetProperty("Mname" + Language.Lang_suffix);//通过属性获取类型的属性
                return pr.GetValue(this, null).ToString();//获取属性的值
            }
        }


        /// <summary>
        /// 男称谓
        /// </summary>
        public string MtitleCN { get; set; }

        public string MtitleCNT { get; set; }

        /// <summary>
        /// 男称谓
        /// </summary>
        public string Mtitle
        {
            get
            {
                System.Type t = typeof(RandNameData);//获取类型
                // Same reflection lookup with the Mtitle prefix; Ftitle and Fname below work the
                // same way.
                System.Reflection.PropertyInfo pr = t.GetProperty("Mtitle" + Language.Lang_suffix);//通过属性获取类型的属性
                return pr.GetValue(this, null).ToString();//获取属性的值
            }
        }

        /// <summary>
        /// 女称谓
        /// </summary>
        public string FtitleCN { get; set; }

        public string FtitleCNT { get; set; }

        /// <summary>
        /// 女称谓
        /// </summary>
        public string Ftitle
        {
            get
            {
                System.Type t = typeof(RandNameData);//获取类型
                System.Reflection.PropertyInfo pr = t.GetProperty("Ftitle" + Language.Lang_suffix);//通过属性获取类型的属性
                return pr.GetValue(this, null).ToString();//获取属性的值
            }
        }


        /// <summary>
        /// 女姓名
        /// </summary>
        public string FnameCN { get; set; }

        public string FnameCNT { get; set; }

        /// <summary>
        /// 女姓名
        /// </summary>
        public string Fname
        {
            get
            {
                System.Type t = typeof(RandNameData);//获取类型
                System.Reflection.PropertyInfo pr = t.GetProperty("Fname" + Language.Lang_suffix);//通过属性获取类型的属性
                return pr.GetValue(this, null).ToString();//获取属性的值
            }
        }

        /// <summary>
        /// id
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 根据ID获取RandNameData
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static RandNameData GetRandName(int Id)
        {
            if (dataMap.ContainsKey(Id))
            {
                return dataMap[Id];
            }

            // An unknown Id is logged against charName.xml and gives null.
            Util.LoggerHelper.Error(Id + "is not exist in charName.xml", true);

            return null;
        }


    }
}
