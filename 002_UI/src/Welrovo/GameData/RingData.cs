/*
 * Plain row type for the ring table: the owning role id, the star level and cost to activate,
 * display strings, and an effect attribute type and value. It has no helpers.
 */
using UnityEngine;

namespace Welrovo.GameData
{
	public class RingData : GameData<RingData>
	{
		public static readonly string fileName = "xml/ring";
		public int roleId{get;set;}
		public int needStarLevel{get;set;}
		public int activeCost{get;set;}
		public string name{get;set;}
		public string effect{get;set;}
		public string path{get;set;}
		public string condition{get;set;}
		public string ringName{get;set;}
		public int effectAttrType{get;set;}
		public int effectAttrValue{get;set;}
	}
}
