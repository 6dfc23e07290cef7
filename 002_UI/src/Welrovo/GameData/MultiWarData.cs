/*
 * Plain row type for the MultiWar table, holding display fields and raw reward and monster
 * strings, with no helpers.
 */
using UnityEngine;

namespace Welrovo.GameData
{
	public class MultiWarData : GameData<MultiWarData>
	{
		public static readonly string fileName = "xml/MultiWar";
		public int id{get;set;}
		public string name{get;set;}
		public string icon{get;set;}
		public int level{get;set;}
		public string reward{get;set;}
		public string quality{get;set;}
		public string monsterId{get;set;}
	}
}
