/*
 * Binds the arena window's controller and children to typed fields by child index, and creates the
 * window from the yanwuchang package. The Behaviour part relies on these fields: m_c1 pages select
 * the tab, m_n38, m_n41 and m_n43 are the defender, ranking and shop lists, and m_n24, m_n26 and
 * m_n28 are cast to GButton for the tab states.
 */
using FairyGUI;

namespace UI.yanwuchang
{
	public partial class UI_jingji_win: WindowEx
	{
		/// <summary>
		/// Controller whose selected index 0, 1 or 2 picks the visible tab.
		/// </summary>
		public Controller m_c1;
		public GImage m_n5;
		public GImage m_n6;
		public GImage m_n8;
		public GImage m_n7;
		public GImage m_n10;
		public GImage m_n11;
		public GLoader m_n46;
		public GTextField m_n12;
		public GTextField m_n14;
		public GTextField m_n15;
		public GTextField m_n17;
		public GTextField m_n18;
		public GTextField m_n19;
		public GTextField m_n20;
		public GTextField m_n21;
		public GTextField m_n22;
		public GTextField m_n23;
		public GList m_n38;
		public GList m_n43;
		public GList m_n41;
		public GComponent m_n24;
		public GTextField m_n25;
		public GComponent m_n26;
		public GTextField m_n27;
		public GComponent m_n28;
		public GTextField m_n29;
		public GComponent m_n30;
		public GComponent m_n31;
		public GTextField m_n32;
		public GTextField m_n33;
		public GComponent m_n34;
		public GTextField m_n35;
		public GComponent m_n36;
		public GTextField m_n37;
		public GTextField m_n40;
		public GTextField m_n42;
		public GComponent m_n44;
		public GTextField m_n45;
		public GTextField m_n47;
		public GTextField m_n48;
		public GComponent m_n49;
		public GImage m_n50;
		public const string URL = "ui://hnh0hmj0nrip0";
		/// <summary>
		/// Builds the component from its package and component name; the cast throws if the created
		/// object is not this class.
		/// </summary>
		public static UI_jingji_win CreateInstance()
		{
			return (UI_jingji_win)UIPackage.CreateObject("yanwuchang", "jingji_win");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			// Children are fetched by position, so the field order must match the editor's child
			// order (index 7 is m_n12), and a type mismatch throws on the cast.
			m_c1 = GetControllerAt(0);
			m_n5 = (GImage)GetChildAt(0);
			m_n6 = (GImage)GetChildAt(1);
			m_n8 = (GImage)GetChildAt(2);
			m_n7 = (GImage)GetChildAt(3);
			m_n10 = (GImage)GetChildAt(4);
			m_n11 = (GImage)GetChildAt(5);
			m_n46 = (GLoader)GetChildAt(6);
			m_n12 = (GTextField)GetChildAt(7);
			m_n14 = (GTextField)GetChildAt(8);
			m_n15 = (GTextField)GetChildAt(9);
			m_n17 = (GTextField)GetChildAt(10);
			m_n18 = (GTextField)GetChildAt(11);
			m_n19 = (GTextField)GetChildAt(12);
			m_n20 = (GTextField)GetChildAt(13);
			m_n21 = (GTextField)GetChildAt(14);
			m_n22 = (GTextField)GetChildAt(15);
			m_n23 = (GTextField)GetChildAt(16);
			m_n38 = (GList)GetChildAt(17);
			m_n43 = (GList)GetChildAt(18);
			m_n41 = (GList)GetChildAt(19);
			m_n24 = (GComponent)GetChildAt(20);
			m_n25 = (GTextField)GetChildAt(21);
			m_n26 = (GComponent)GetChildAt(22);
			m_n27 = (GTextField)GetChildAt(23);
			m_n28 = (GComponent)GetChildAt(24);
			m_n29 = (GTextField)GetChildAt(25);
			m_n30 = (GComponent)GetChildAt(26);
			m_n31 = (GComponent)GetChildAt(27);
			m_n32 = (GTextField)GetChildAt(28);
			m_n33 = (GTextField)GetChildAt(29);
			m_n34 = (GComponent)GetChildAt(30);
			m_n35 = (GTextField)GetChildAt(31);
			m_n36 = (GComponent)GetChildAt(32);
			m_n37 = (GTextField)GetChildAt(33);
			m_n40 = (GTextField)GetChildAt(34);
			m_n42 = (GTextField)GetChildAt(35);
			m_n44 = (GComponent)GetChildAt(36);
			m_n45 = (GTextField)GetChildAt(37);
			m_n47 = (GTextField)GetChildAt(38);
			m_n48 = (GTextField)GetChildAt(39);
			m_n49 = (GComponent)GetChildAt(40);
			m_n50 = (GImage)GetChildAt(41);
		}
	}
}
