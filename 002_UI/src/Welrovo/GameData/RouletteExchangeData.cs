using UnityEngine;

namespace Welrovo.GameData
{
	/// <summary>
	/// Roulette exchange offer with a diamond cost.
	/// </summary>
	public class RouletteExchangeData : GameData<RouletteExchangeData>
	{
		public static readonly string fileName = "xml/rouletteExchange";

		/// <summary>
		/// ID
		/// </summary>
		public int id{ get; set;}

		/// <summary>
		/// 消费额(钻石)
		/// </summary>
		public int costCredits{ get; set;}

		/// <summary>
		/// 兑换物品
		/// </summary>
		public string exchangeItems{ get; set;}
	}
}
