using UnityEngine;

namespace Welrovo.GameData
{
	/// <summary>
	/// PVP activity config; name and timeDesc resolve per language suffix.
	/// </summary>
	public class PvpConfigData : GameData<PvpConfigData>
	{
		public static readonly string fileName = "xml/PvpConfig";
        /// <summary>
        /// ID
        /// </summary>
		public int id {get;set;}		
        /// <summary>
        /// 开启时间描述
        /// </summary>
        public string timeDesc
        {
            // Reflects on "timeDesc" plus Language.Lang_suffix; an unknown suffix or a null value
            // throws.
            get
            {
                System.Type t = typeof(PvpConfigData);//获取类型
                System.Reflection.PropertyInfo pr = t.GetProperty("timeDesc" + Language.Lang_suffix);//通过属性获取类型的属性
                return pr.GetValue(this, null).ToString();//获取属性的值
            }
        }

        /// <summary>
        /// 中文
        /// </summary>
        public string timeDescCN { get; set; }

        /// <summary>
        /// 繁体语
        /// </summary>
        public string timeDescCNT { get; set; }
        /// <summary>
        /// 活动名称
        /// </summary>
        public string name
        {
            // Same suffix lookup for the activity name.
            get
            {
                System.Type t = typeof(PvpConfigData);//获取类型
                System.Reflection.PropertyInfo pr = t.GetProperty("name" + Language.Lang_suffix);//通过属性获取类型的属性
                return pr.GetValue(this, null).ToString();//获取属性的值
            }
        }

        /// <summary>
        /// 中文
        /// </summary>
        public string nameCN { get; set; }

        /// <summary>
        /// 繁体语
        /// </summary>
        public string nameCNT { get; set; }		
        /// <summary>
        /// 是否可主动参加
        /// </summary>
		public int autoJoin {get;set;}		
        /// <summary>
        /// 面板装饰图
        /// </summary>
		public string bgUrl {get;set;}		
        /// <summary>
        /// 开启等级
        /// </summary>
		public int openLv {get;set;}		
        /// <summary>
        /// 开启战斗力
        /// </summary>
		public int openFightCap {get;set;}
	}
}
