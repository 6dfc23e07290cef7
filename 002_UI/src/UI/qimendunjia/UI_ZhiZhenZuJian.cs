/*
 * Wraps the roulette pointer component of the qimendunjia package. CreateInstance builds it by
 * package and item name, and ConstructFromXML binds its first child image; the page rotates this
 * component to point at a prize.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.Task;
using ProtoBuf;
using Welrovo.GameData;
using UI.CommonUI;
using Welrovo.Game;
using ProtoBuf;
using Welrovo.GameData;
using Welrovo.Util;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;

namespace UI.qimendunjia
{
	public class UI_ZhiZhenZuJian : FairyGUI.GComponent {		public     const string URL = "ui://8k7kpgi4n0ocl";
		
		public     FairyGUI.GImage m_n2;
		
		public static UI_ZhiZhenZuJian CreateInstance() {
			return (UI_ZhiZhenZuJian)UIPackage.CreateObject("qimendunjia","指针组建");
		}
		
		public override void ConstructFromXML(XML xml) {
			base.ConstructFromXML(xml);
			
			m_n2 = (FairyGUI.GImage)this.GetChildAt(0);
		}
	}
}
