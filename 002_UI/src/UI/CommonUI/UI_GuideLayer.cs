/*
 * Builds the GuideLayer component of the CommonUI package through FairyGUI and casts the result to
 * this class. ConstructFromXML then stores its ten children in typed fields, taking each one by
 * its position in the display list.
 */
using UnityEngine;
using FairyGUI;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using UI.Info;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace UI.CommonUI
{
    public class UI_GuideLayer : GComponent
    {
        public GGraph m_n0;
		public GGraph m_n4;
		public GGraph m_n5;
		public GGraph m_n8;
		public GGraph m_window;
        public UI_YinDaoShou m_n15;
		public GImage m_n16;
		public GTextField m_n19;
		public UI_HongXiao m_n46;
		public GTextField m_n47;

        public const string URL = "ui://2281r6gs11u5m62";

		public static UI_GuideLayer CreateInstance()
		{
			return (UI_GuideLayer)UIPackage.CreateObject("CommonUI", "GuideLayer");
		}

		/// <summary>
		/// FairyGUI runs this while it constructs the component. Each field is bound by child
		/// index, so reordering the package's children changes which object each cast receives. A
		/// child of the wrong type makes its cast throw.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_n0 = (GGraph)GetChildAt(0);
			m_n4 = (GGraph)GetChildAt(1);
			m_n5 = (GGraph)GetChildAt(2);
			m_n8 = (GGraph)GetChildAt(3);
			m_window = (GGraph)GetChildAt(4);
			m_n15 = (UI_YinDaoShou)GetChildAt(5);
			m_n16 = (GImage)GetChildAt(6);
			m_n19 = (GTextField)GetChildAt(7);
			m_n46 = (UI_HongXiao)GetChildAt(8);
			m_n47 = (GTextField)GetChildAt(9);
		}
    }
}
