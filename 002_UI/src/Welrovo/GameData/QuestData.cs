using UnityEngine;

namespace Welrovo.GameData
{
	/// <summary>
	/// Quest config record; reward and target are raw strings.
	/// </summary>
	public class QuestData : GameData<QuestData>
	{
		public static readonly string fileName = "xml/quest";
        /// <summary>
        /// 任务唯一标识
        /// </summary>
		public int id {get;set;}		
        /// <summary>
        /// 任务类型
        /// </summary>
		public int type {get;set;}		
        /// <summary>
        /// 任务步骤
        /// </summary>
		public int step {get;set;}		
        /// <summary>
        /// 任务目标类型
        /// </summary>
		public int targetType {get;set;}		
        /// <summary>
        /// 完成该任务需要的计数
        /// </summary>
		public int needCount {get;set;}

		/// <summary>
		/// 奖励
		/// </summary>
		public string reward{ get; set; }
        /// <summary>
        /// 任务名称
        /// </summary>
        public string name
        {
            // Reflects on "name" plus the language suffix; each suffix needs a matching property.
            get
            {
                System.Type t = typeof(QuestData);//获取类型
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
        /// 任务描述
        /// </summary>
        public string content
        {
            // Same suffix lookup for the quest content text.
            get
            {
                System.Type t = typeof(QuestData);//获取类型
                System.Reflection.PropertyInfo pr = t.GetProperty("content" + Language.Lang_suffix);//通过属性获取类型的属性
                return pr.GetValue(this, null).ToString();//获取属性的值
            }
        }

        /// <summary>
        /// 中文
        /// </summary>
        public string contentCN { get; set; }

        /// <summary>
        /// 繁体语
        /// </summary>
        public string contentCNT { get; set; }
		
		/// <summary>
		/// 任务类型（主线任务、支线任务）
		/// </summary>
		public int questType{ get; set; }

		/// <summary>
		/// 成就类型
		/// </summary>
		public int achievementType{ get; set; }

		/// <summary>
		/// 任务目标
		/// </summary>
		public string target{ get; set; }
	}
}
