/*
 * Generated wheel component of the qimendunjia package, binding 29 children by index. The page's
 * InitUi groups them by slot: m_n69 to m_n76 and m_n177 to m_n184 are the two collected marks,
 * m_n1 to m_n8 are the icon frames, and m_n68 is the pointer that RefresDrawUi rotates.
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
using UI.qimendunjia;
using Welrovo.Game;
using ProtoBuf;

namespace UI.qimendunjia
{
	public class UI_zhuanpan : FairyGUI.GComponent {		public     const string URL = "ui://8k7kpgi4gxb41";
		
		public     FairyGUI.GImage m_n96;
		public     FairyGUI.GImage m_n62;
		public     FairyGUI.GImage m_n69;
		public     FairyGUI.GImage m_n70;
		public     FairyGUI.GImage m_n71;
		public     FairyGUI.GImage m_n72;
		public     FairyGUI.GImage m_n73;
		public     FairyGUI.GImage m_n74;
		public     FairyGUI.GImage m_n75;
		public     FairyGUI.GImage m_n76;
		public     FairyGUI.GImage m_n94;
		public     FairyGUI.GComponent m_n1;
		public     FairyGUI.GComponent m_n2;
		public     FairyGUI.GComponent m_n3;
		public     FairyGUI.GComponent m_n4;
		public     FairyGUI.GComponent m_n5;
		public     FairyGUI.GComponent m_n6;
		public     FairyGUI.GComponent m_n7;
		public     FairyGUI.GComponent m_n8;
		public     FairyGUI.GImage m_n177;
		public     FairyGUI.GImage m_n178;
		public     FairyGUI.GImage m_n179;
		public     FairyGUI.GImage m_n180;
		public     FairyGUI.GImage m_n181;
		public     FairyGUI.GImage m_n182;
		public     FairyGUI.GImage m_n183;
		public     FairyGUI.GImage m_n184;
		public     UI_ZhiZhenZuJian m_n68;
		public     FairyGUI.GImage m_n110;
		
		public static UI_zhuanpan CreateInstance() {
			return (UI_zhuanpan)UIPackage.CreateObject("qimendunjia","zhuanpan");
		}
		
		/// <summary>
		/// Indexes 0 to 28 must follow the package's child order; each group of eight slot children
		/// sits in one contiguous run, for example the icon frames at 11 to 18.
		/// </summary>
		public override void ConstructFromXML(XML xml) {
			base.ConstructFromXML(xml);
			
			m_n96 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n62 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n69 = (FairyGUI.GImage)this.GetChildAt(2);
			m_n70 = (FairyGUI.GImage)this.GetChildAt(3);
			m_n71 = (FairyGUI.GImage)this.GetChildAt(4);
			m_n72 = (FairyGUI.GImage)this.GetChildAt(5);
			m_n73 = (FairyGUI.GImage)this.GetChildAt(6);
			m_n74 = (FairyGUI.GImage)this.GetChildAt(7);
			m_n75 = (FairyGUI.GImage)this.GetChildAt(8);
			m_n76 = (FairyGUI.GImage)this.GetChildAt(9);
			m_n94 = (FairyGUI.GImage)this.GetChildAt(10);
			m_n1 = (FairyGUI.GComponent)this.GetChildAt(11);
			m_n2 = (FairyGUI.GComponent)this.GetChildAt(12);
			m_n3 = (FairyGUI.GComponent)this.GetChildAt(13);
			m_n4 = (FairyGUI.GComponent)this.GetChildAt(14);
			m_n5 = (FairyGUI.GComponent)this.GetChildAt(15);
			m_n6 = (FairyGUI.GComponent)this.GetChildAt(16);
			m_n7 = (FairyGUI.GComponent)this.GetChildAt(17);
			m_n8 = (FairyGUI.GComponent)this.GetChildAt(18);
			m_n177 = (FairyGUI.GImage)this.GetChildAt(19);
			m_n178 = (FairyGUI.GImage)this.GetChildAt(20);
			m_n179 = (FairyGUI.GImage)this.GetChildAt(21);
			m_n180 = (FairyGUI.GImage)this.GetChildAt(22);
			m_n181 = (FairyGUI.GImage)this.GetChildAt(23);
			m_n182 = (FairyGUI.GImage)this.GetChildAt(24);
			m_n183 = (FairyGUI.GImage)this.GetChildAt(25);
			m_n184 = (FairyGUI.GImage)this.GetChildAt(26);
			// Index 27 has to be built as UI_ZhiZhenZuJian, because the page rotates this child
			// through the typed field.
			m_n68 = (UI_ZhiZhenZuJian)this.GetChildAt(27);
			m_n110 = (FairyGUI.GImage)this.GetChildAt(28);
		}
	}
}
