/*
 * Binds the child objects of the 套装图鉴 component in the tuanzhan package to typed fields, in
 * display order, and adds no behavior of its own.
 */
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Game;
using ProtoBuf;
using ProtoFiles;
using LitJson;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;

namespace UI.tuanzhan
{
	public class UI_TaoZhuangTuJian : FairyGUI.GComponent
	{
		/// <summary>
		/// This is the same URL as UI_TaoZhuangTuJian_win, which binds an identical child layout
		/// but is created from 套装图鉴_win.
		/// </summary>
		public const string URL = "ui://tx5uplpbkktp7";

		public GImage m_n12;
		public GImage m_n10;
		public GImage m_n3;
		public GImage m_n0;
		public GImage m_n1;
		public GImage m_n17;
		public GTextField m_n2;
		public GComponent m_n13;
		public GComponent m_n14;
		public GComponent m_n15;
		public GComponent m_n31;
		public GComponent m_n16;
		public GList m_n18;
		public GTextField m_n21;
		public GComponent m_n22;
		public GTextField m_n23;
		public GTextField m_n28;
		public GTextField m_n29;
		public GTextField m_n30;

		public UI_TaoZhuangTuJian()
		{
		}

		public static UI_TaoZhuangTuJian CreateInstance()
		{
			// The explicit cast throws if the package object is not created as this class.
			return (UI_TaoZhuangTuJian)UIPackage.CreateObject("tuanzhan","套装图鉴");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Field names don't follow the index: m_n12 is child 0 and m_n31 is child 10, and
			// moving a child in the editor shifts every later cast.
			m_n12 = (GImage)this.GetChildAt(0);
			m_n10 = (GImage)this.GetChildAt(1);
			m_n3 = (GImage)this.GetChildAt(2);
			m_n0 = (GImage)this.GetChildAt(3);
			m_n1 = (GImage)this.GetChildAt(4);
			m_n17 = (GImage)this.GetChildAt(5);
			m_n2 = (GTextField)this.GetChildAt(6);
			m_n13 = (GComponent)this.GetChildAt(7);
			m_n14 = (GComponent)this.GetChildAt(8);
			m_n15 = (GComponent)this.GetChildAt(9);
			m_n31 = (GComponent)this.GetChildAt(10);
			m_n16 = (GComponent)this.GetChildAt(11);
			m_n18 = (GList)this.GetChildAt(12);
			m_n21 = (GTextField)this.GetChildAt(13);
			m_n22 = (GComponent)this.GetChildAt(14);
			m_n23 = (GTextField)this.GetChildAt(15);
			m_n28 = (GTextField)this.GetChildAt(16);
			m_n29 = (GTextField)this.GetChildAt(17);
			m_n30 = (GTextField)this.GetChildAt(18);
		}
	}
}
