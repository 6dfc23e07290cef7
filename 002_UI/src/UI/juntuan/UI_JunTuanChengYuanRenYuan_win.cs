/*
 * Binds the 43 children of the juntuan package's 军团成员人员_win component to typed fields, so other
 * code can reach them by name instead of by index. CreateInstance asks UIPackage to build the
 * component, and FairyGUI then runs ConstructFromXML, which fills every field. Nothing here sets
 * text, listeners or data, so callers must fill the labels, bars and loader after construction.
 */
using FairyGUI;

namespace UI.juntuan
{
	public class UI_JunTuanChengYuanRenYuan_win : WindowEx
	{
		public const string URL = "ui://upo8phdpdrzff";

		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_n2;
		public FairyGUI.GImage m_n3;
		public FairyGUI.GComponent m_n4;
		public FairyGUI.GTextField m_n5;
		public FairyGUI.GImage m_n6;
		public FairyGUI.GImage m_n7;
		public FairyGUI.GImage m_n8;
		public FairyGUI.GImage m_n9;
		public FairyGUI.GImage m_n11;
		public FairyGUI.GImage m_n12;
		public FairyGUI.GTextField m_n13;
		/// <summary>
		/// The package must create child 12 as a UI_JinDuTiaoHong and child 13 as a
		/// UI_JinDuTiaoLan. If it does not, the casts in ConstructFromXML throw
		/// InvalidCastException.
		/// </summary>
		public UI_JinDuTiaoHong m_n14;
		public UI_JinDuTiaoLan m_n15;
		public FairyGUI.GTextField m_n16;
		public FairyGUI.GTextField m_n17;
		public FairyGUI.GTextField m_n18;
		public FairyGUI.GTextField m_n19;
		public FairyGUI.GTextField m_n20;
		public FairyGUI.GTextField m_n21;
		public FairyGUI.GTextField m_n22;
		public FairyGUI.GTextField m_n23;
		public FairyGUI.GTextField m_n24;
		public FairyGUI.GTextField m_n25;
		public FairyGUI.GTextField m_n26;
		public FairyGUI.GTextField m_n27;
		public FairyGUI.GTextField m_n28;
		public FairyGUI.GTextField m_n29;
		public FairyGUI.GImage m_n31;
		public FairyGUI.GComponent m_n32;
		public FairyGUI.GComponent m_n33;
		public FairyGUI.GComponent m_n34;
		public FairyGUI.GComponent m_n35;
		public FairyGUI.GImage m_n36;
		public FairyGUI.GTextField m_n37;
		public FairyGUI.GTextField m_n38;
		/// <summary>
		/// m_n45 sits out of numeric order because it is bound to child index 36, between m_n38 and
		/// m_n39. Field names do not follow child positions.
		/// </summary>
		public FairyGUI.GLoader m_n45;
		public FairyGUI.GComponent m_n39;
		public FairyGUI.GComponent m_n40;
		public FairyGUI.GComponent m_n41;
		public FairyGUI.GComponent m_n42;
		public FairyGUI.GComponent m_n43;
		public FairyGUI.GComponent m_n44;

		/// <summary>
		/// The cast succeeds only when the package item is created as this class. Any other type
		/// makes it throw InvalidCastException.
		/// </summary>
		public static UI_JunTuanChengYuanRenYuan_win CreateInstance()
		{
			return (UI_JunTuanChengYuanRenYuan_win)UIPackage.CreateObject("juntuan", "军团成员人员_win");
		}

		/// <summary>
		/// The base call must come first because it creates the children that GetChildAt reads.
		/// Each index must match the child order in the package. Inserting or reordering a child
		/// shifts every later index, which makes a cast throw or binds the wrong object.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n1 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n2 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n3 = (FairyGUI.GImage)this.GetChildAt(2);
			m_n4 = (FairyGUI.GComponent)this.GetChildAt(3);
			m_n5 = (FairyGUI.GTextField)this.GetChildAt(4);
			m_n6 = (FairyGUI.GImage)this.GetChildAt(5);
			m_n7 = (FairyGUI.GImage)this.GetChildAt(6);
			m_n8 = (FairyGUI.GImage)this.GetChildAt(7);
			m_n9 = (FairyGUI.GImage)this.GetChildAt(8);
			m_n11 = (FairyGUI.GImage)this.GetChildAt(9);
			m_n12 = (FairyGUI.GImage)this.GetChildAt(10);
			m_n13 = (FairyGUI.GTextField)this.GetChildAt(11);
			m_n14 = (UI_JinDuTiaoHong)this.GetChildAt(12);
			m_n15 = (UI_JinDuTiaoLan)this.GetChildAt(13);
			m_n16 = (FairyGUI.GTextField)this.GetChildAt(14);
			m_n17 = (FairyGUI.GTextField)this.GetChildAt(15);
			m_n18 = (FairyGUI.GTextField)this.GetChildAt(16);
			m_n19 = (FairyGUI.GTextField)this.GetChildAt(17);
			m_n20 = (FairyGUI.GTextField)this.GetChildAt(18);
			m_n21 = (FairyGUI.GTextField)this.GetChildAt(19);
			m_n22 = (FairyGUI.GTextField)this.GetChildAt(20);
			m_n23 = (FairyGUI.GTextField)this.GetChildAt(21);
			m_n24 = (FairyGUI.GTextField)this.GetChildAt(22);
			m_n25 = (FairyGUI.GTextField)this.GetChildAt(23);
			m_n26 = (FairyGUI.GTextField)this.GetChildAt(24);
			m_n27 = (FairyGUI.GTextField)this.GetChildAt(25);
			m_n28 = (FairyGUI.GTextField)this.GetChildAt(26);
			m_n29 = (FairyGUI.GTextField)this.GetChildAt(27);
			m_n31 = (FairyGUI.GImage)this.GetChildAt(28);
			m_n32 = (FairyGUI.GComponent)this.GetChildAt(29);
			m_n33 = (FairyGUI.GComponent)this.GetChildAt(30);
			m_n34 = (FairyGUI.GComponent)this.GetChildAt(31);
			m_n35 = (FairyGUI.GComponent)this.GetChildAt(32);
			m_n36 = (FairyGUI.GImage)this.GetChildAt(33);
			m_n37 = (FairyGUI.GTextField)this.GetChildAt(34);
			m_n38 = (FairyGUI.GTextField)this.GetChildAt(35);
			m_n45 = (FairyGUI.GLoader)this.GetChildAt(36);
			m_n39 = (FairyGUI.GComponent)this.GetChildAt(37);
			m_n40 = (FairyGUI.GComponent)this.GetChildAt(38);
			m_n41 = (FairyGUI.GComponent)this.GetChildAt(39);
			m_n42 = (FairyGUI.GComponent)this.GetChildAt(40);
			m_n43 = (FairyGUI.GComponent)this.GetChildAt(41);
			m_n44 = (FairyGUI.GComponent)this.GetChildAt(42);
		}
	}
}
