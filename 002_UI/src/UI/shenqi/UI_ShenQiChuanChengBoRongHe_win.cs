/*
 * Window class built from a component in the shenqi package. It binds only its first controller
 * and its children, by position; all of its behaviour comes from WindowEx or from other code that
 * uses these public fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Game;
using UnityEngine;

namespace UI.shenqi
{
	/// <summary>
	/// UI_ShenQiChuanChengBoRongHe_win
	/// </summary>
	public class UI_ShenQiChuanChengBoRongHe_win : WindowEx
	{
		public const string URL = "ui://a8anu4izpcgq0";
		public Controller m_c1;
		public GImage m_n0;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_n3;
		public GComponent m_n4;
		public GImage m_n5;
		public GImage m_n6;
		public GImage m_n7;
		public GImage m_n8;
		public GImage m_n9;
		public GComponent m_n10;
		public GTextField m_n11;
		public GImage m_n14;
		public GComponent m_n15;
		public GComponent m_n16;
		public GTextField m_n17;
		public GTextField m_n19;
		public GTextField m_n21;
		public GTextField m_n22;
		public GTextField m_n23;
		public GImage m_n24;

		public static UI_ShenQiChuanChengBoRongHe_win CreateInstance()
		{
			// CreateObject finds the component by this exact resource name, so the string must
			// match the package entry.
			return (UI_ShenQiChuanChengBoRongHe_win)UIPackage.CreateObject("shenqi","神器传承，融合_win");
		}
		
		/// <summary>
		/// Field names do not follow child positions (m_n14 is child 12 and m_n24 is child 20), so
		/// read positions from this method rather than from the names; the casts rely on the
		/// package keeping this order.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			m_c1 = GetControllerAt(0);
			m_n0 = (GImage)this.GetChildAt(0);
			m_n1 = (GImage)this.GetChildAt(1);
			m_n2 = (GImage)this.GetChildAt(2);
			m_n3 = (GTextField)this.GetChildAt(3);
			m_n4 = (GComponent)this.GetChildAt(4);
			m_n5 = (GImage)this.GetChildAt(5);
			m_n6 = (GImage)this.GetChildAt(6);
			m_n7 = (GImage)this.GetChildAt(7);
			m_n8 = (GImage)this.GetChildAt(8);
			m_n9 = (GImage)this.GetChildAt(9);
			m_n10 = (GComponent)this.GetChildAt(10);
			m_n11 = (GTextField)this.GetChildAt(11);
			m_n14 = (GImage)this.GetChildAt(12);
			m_n15 = (GComponent)this.GetChildAt(13);
			m_n16 = (GComponent)this.GetChildAt(14);
			m_n17 = (GTextField)this.GetChildAt(15);
			m_n19 = (GTextField)this.GetChildAt(16);
			m_n21 = (GTextField)this.GetChildAt(17);
			m_n22 = (GTextField)this.GetChildAt(18);
			m_n23 = (GTextField)this.GetChildAt(19);
			m_n24 = (GImage)this.GetChildAt(20);
		}
	}
}
