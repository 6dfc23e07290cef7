/*
 * Holds the layout of a yanwuchang prompt window: CreateInstance builds it from the package, and
 * ConstructFromXML binds its twelve children by index to typed fields for other code to fill. It
 * adds no behaviour of its own.
 */
using UnityEngine;
using FairyGUI;
using UI.CommonUI;

namespace UI.yanwuchang
{
    public class UI_DaZaoShenQiTiShi_win : WindowEx
    {
        public UI_DaZaoShenQiTiShi_win():base()
		{}

		public const string URL = "ui://hnh0hmj0fpx09";

		public static UI_DaZaoShenQiTiShi_win CreateInstance()
		{
			return (UI_DaZaoShenQiTiShi_win)UIPackage.CreateObject("yanwuchang","打造神器提示_win");
		}

		public GImage m_n0;
		public GImage m_n1;
		public GImage m_n2;
		public GComponent m_n3;
		public GTextField m_n4;
		public GImage m_n5;
		public GImage m_n6;
		public GTextField m_n8;
		public GComponent m_n10;
		public GTextField m_n11;
		public GComponent m_n12;
		public GTextField m_n13;
		/// <summary>
		/// Child indices run 0-11 while the field numbers skip values, so a field's number does not
		/// give its index; the order must match the package layout.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)(GetChildAt(0));
			m_n1 = (GImage)(GetChildAt(1));
			m_n2 = (GImage)(GetChildAt(2));
			m_n3 = (GComponent)(GetChildAt(3));
			m_n4 = (GTextField)(GetChildAt(4));
			m_n5 = (GImage)(GetChildAt(5));
			m_n6 = (GImage)(GetChildAt(6));
			m_n8 = (GTextField)(GetChildAt(7));
			m_n10 = (GComponent)(GetChildAt(8));
			m_n11 = (GTextField)(GetChildAt(9));
			m_n12 = (GComponent)(GetChildAt(10));
			m_n13 = (GTextField)(GetChildAt(11));
		}
    }
}
