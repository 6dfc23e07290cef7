/** Auto Generated */

using FairyGUI;
using FairyGUI.Utils;

namespace UI.shenshoujianglin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_ShenShouJiangLin : GComponent
	{
		public const string URL = "ui://xu7r35l3j3h50";

		public GImage m_n13;
		public GImage m_n14;
		public GImage m_n15;
		public GImage m_n17;
		public GImage m_n18;
		public GImage m_n4;
		public GImage m_n5;
		public GTextField m_n6;
		public GComponent m_n7;
		public GTextField m_n8;
		public GList m_n11;
		public GImage m_n19;
		public GTextField m_n21;
		public GTextField m_n22;
		public GTextField m_n23;
		public GTextField m_n24;
		public GTextField m_n26;
		public GImage m_n27;

		/// <summary>
		/// Builds the 神兽降临 component from the shenshoujianglin package. The cast only succeeds if
		/// that package item is created as this class.
		/// </summary>
		public static UI_ShenShouJiangLin CreateInstance()
		{
			return (UI_ShenShouJiangLin)UIPackage.CreateObject("shenshoujianglin", "神兽降临");
		}

		/// <summary>
		/// Binds all 18 children by display index, 0 through 17. The suffix is the editor name, not
		/// the index: m_n13 is child 0 and m_n4 is child 5. This class adds no behaviour beyond
		/// exposing the fields.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n13 = (GImage)GetChildAt(0);
			m_n14 = (GImage)GetChildAt(1);
			m_n15 = (GImage)GetChildAt(2);
			m_n17 = (GImage)GetChildAt(3);
			m_n18 = (GImage)GetChildAt(4);
			m_n4 = (GImage)GetChildAt(5);
			m_n5 = (GImage)GetChildAt(6);
			m_n6 = (GTextField)GetChildAt(7);
			m_n7 = (GComponent)GetChildAt(8);
			m_n8 = (GTextField)GetChildAt(9);
			m_n11 = (GList)GetChildAt(10);
			m_n19 = (GImage)GetChildAt(11);
			m_n21 = (GTextField)GetChildAt(12);
			m_n22 = (GTextField)GetChildAt(13);
			m_n23 = (GTextField)GetChildAt(14);
			m_n24 = (GTextField)GetChildAt(15);
			m_n26 = (GTextField)GetChildAt(16);
			m_n27 = (GImage)GetChildAt(17);
		}
	}
}
