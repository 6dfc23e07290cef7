using UnityEngine;

namespace Welrovo.GameData
{
	/// <summary>
	/// Resource property record with a format index stored as a string.
	/// </summary>
	public class ResPropertyConfigData : GameData<ResPropertyConfigData>
	{
		public static readonly string fileName = "xml/ResPropertyConfig";
        /// <summary>
        /// 属性类型
        /// </summary>
		public string type {get;set;}		
        /// <summary>
        /// 数值
        /// </summary>
		public int number {get;set;}		
        /// <summary>
        /// 格式化索引
        /// </summary>
		public string index {get;set;}
	}
}
