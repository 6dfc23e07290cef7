/*
 * Binds the "房间信息" component's twenty-three children by index: images, a loader, a list, text
 * fields and nested components. It has no behaviour of its own, so callers fill these fields
 * directly.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.tuanzhan
{
	public class UI_FangJianXinXi : GComponent
	{
		public const string URL = "ui://tx5uplpbkktp5";

		public GImage m_n0;
		public GLoader m_n3;
		public GImage m_n2;
		public GTextField m_n4;
		public GTextField m_n5;
		public GImage m_n6;
		public GList m_n7;
		public GTextField m_n8;
		public GTextField m_n9;
		public GComponent m_n10;
		public GComponent m_n11;
		public GComponent m_n12;
		public GComponent m_n13;
		public GTextField m_n14;
		public GTextField m_n16;
		public GTextField m_n18;
		public GComponent m_n19;
		public GTextField m_n20;
		public GTextField m_n21;
		public GTextField m_n22;
		public GTextField m_n23;
		public GTextField m_n24;
		public GTextField m_n25;
		
		public static UI_FangJianXinXi CreateInstance()
		{
			return (UI_FangJianXinXi)UIPackage.CreateObject("tuanzhan", "房间信息");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			// Names do not track indices: m_n3 is child 1 and m_n2 is child 2. From m_n14 on, the
			// names skip 15 and 17, so m_n16 is child 14 and m_n25 is child 22.
			m_n3 = (GLoader)GetChildAt(1);
			m_n2 = (GImage)GetChildAt(2);
			m_n4 = (GTextField)GetChildAt(3);
			m_n5 = (GTextField)GetChildAt(4);
			m_n6 = (GImage)GetChildAt(5);
			m_n7 = (GList)GetChildAt(6);
			m_n8 = (GTextField)GetChildAt(7);
			m_n9 = (GTextField)GetChildAt(8);
			m_n10 = (GComponent)GetChildAt(9);
			m_n11 = (GComponent)GetChildAt(10);
			m_n12 = (GComponent)GetChildAt(11);
			m_n13 = (GComponent)GetChildAt(12);
			m_n14 = (GTextField)GetChildAt(13);
			m_n16 = (GTextField)GetChildAt(14);
			m_n18 = (GTextField)GetChildAt(15);
			m_n19 = (GComponent)GetChildAt(16);
			m_n20 = (GTextField)GetChildAt(17);
			m_n21 = (GTextField)GetChildAt(18);
			m_n22 = (GTextField)GetChildAt(19);
			m_n23 = (GTextField)GetChildAt(20);
			m_n24 = (GTextField)GetChildAt(21);
			m_n25 = (GTextField)GetChildAt(22);
		}
		
	}
}
