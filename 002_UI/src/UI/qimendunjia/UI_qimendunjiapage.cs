/*
 * Generated half of the prize wheel page: it declares the page's child fields, creates the page
 * from the qimendunjia package and binds each field to a child by index. The behaviour half of the
 * same partial class reads these fields, above all m_n12 for the wheel, m_n39 and m_n41 for the
 * refresh and draw buttons, and m_n7 and m_n29 for the time and cost texts.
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

namespace UI.qimendunjia
{
	public partial class UI_qimendunjiapage : FairyGUI.GComponent {
		public     const string URL = "ui://8k7kpgi4gxb40";
		
		public     FairyGUI.GImage m_n37;
		public     FairyGUI.GTextField m_n0;
		public     FairyGUI.GImage m_n2;
		public     FairyGUI.GImage m_n3;
		public     FairyGUI.GTextField m_n4;
		public     FairyGUI.GTextField m_n6;
		public     FairyGUI.GImage m_n42;
		public     FairyGUI.GTextField m_n7;
		public     UI_zhuanpan m_n12;
		public     FairyGUI.GComponent m_n39;
		public     FairyGUI.GTextField m_n23;
		public     FairyGUI.GComponent m_n41;
		public     FairyGUI.GImage m_n31;
		public     FairyGUI.GTextField m_n27;
		public     FairyGUI.GTextField m_n28;
		public     FairyGUI.GTextField m_n29;
		public     FairyGUI.GImage m_n30;
		public     FairyGUI.GTextField m_n32;
		public     FairyGUI.GTextField m_n33;
		public     FairyGUI.GImage m_n34;
		public     FairyGUI.GImage m_n38;
		public     FairyGUI.GTextField m_n10;
		
		public static UI_qimendunjiapage CreateInstance() {
			return (UI_qimendunjiapage)UIPackage.CreateObject("qimendunjia","qimendunjiapage");
		}
		
		/// <summary>
		/// Binds 22 children by index 0 to 21; the order must follow the package component, or a
		/// cast throws.
		/// </summary>
		public override void ConstructFromXML(XML xml) {
			base.ConstructFromXML(xml);
			
			m_n37 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n0 = (FairyGUI.GTextField)this.GetChildAt(1);
			m_n2 = (FairyGUI.GImage)this.GetChildAt(2);
			m_n3 = (FairyGUI.GImage)this.GetChildAt(3);
			m_n4 = (FairyGUI.GTextField)this.GetChildAt(4);
			m_n6 = (FairyGUI.GTextField)this.GetChildAt(5);
			m_n42 = (FairyGUI.GImage)this.GetChildAt(6);
			m_n7 = (FairyGUI.GTextField)this.GetChildAt(7);
			// Cast to the wheel type, so the behaviour code can reach its slots and pointer
			// without further casts.
			m_n12 = (UI_zhuanpan)this.GetChildAt(8);
			m_n39 = (FairyGUI.GComponent)this.GetChildAt(9);
			m_n23 = (FairyGUI.GTextField)this.GetChildAt(10);
			m_n41 = (FairyGUI.GComponent)this.GetChildAt(11);
			m_n31 = (FairyGUI.GImage)this.GetChildAt(12);
			m_n27 = (FairyGUI.GTextField)this.GetChildAt(13);
			m_n28 = (FairyGUI.GTextField)this.GetChildAt(14);
			m_n29 = (FairyGUI.GTextField)this.GetChildAt(15);
			m_n30 = (FairyGUI.GImage)this.GetChildAt(16);
			m_n32 = (FairyGUI.GTextField)this.GetChildAt(17);
			m_n33 = (FairyGUI.GTextField)this.GetChildAt(18);
			m_n34 = (FairyGUI.GImage)this.GetChildAt(19);
			m_n38 = (FairyGUI.GImage)this.GetChildAt(20);
			m_n10 = (FairyGUI.GTextField)this.GetChildAt(21);
		}
	}
}
