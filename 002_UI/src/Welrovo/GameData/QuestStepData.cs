using UnityEngine;
using System.Collections.Generic;

namespace Welrovo.GameData
{
	/// <summary>
	/// Quest step record; nextId links to the following step.
	/// </summary>
	public class QuestStepData : GameData<QuestStepData>
	{
		public static readonly string fileName = "xml/questStep";
        /// <summary>
        /// 阶段标识
        /// </summary>
		public int id {get;set;}		
        /// <summary>
        /// 下一阶段标识
        /// </summary>
		public int nextId {get;set;}		
        /// <summary>
        /// 添加奖励
        /// </summary>
		public List<string> reward {get;set;}
	}
}
