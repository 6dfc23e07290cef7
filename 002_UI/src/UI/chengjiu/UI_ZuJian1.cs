/*
 * Binds the child objects of the UI_ZuJian1 row to typed fields: CreateInstance builds the row
 * from the chengjiu package, and ConstructFromXML then picks each child by its position.
 */
namespace UI.chengjiu
{
	public partial class UI_ZuJian1 : FairyGUI.GComponent
	{
		public const string URL = "ui://67kz69edd2sj9";
	
		public FairyGUI.GImage m_n0;
		public FairyGUI.GImage m_n1;
		public FairyGUI.GComponent m_n2;
		public FairyGUI.GTextField m_n3;
		public FairyGUI.GTextField m_n4;
		public FairyGUI.GComponent m_n9;
		public FairyGUI.GComponent m_n11;
		public FairyGUI.GTextField m_n6;
		public FairyGUI.GImage m_n7;
	
		public static UI_ZuJian1 CreateInstance()
		{
			return (UI_ZuJian1)FairyGUI.UIPackage.CreateObject("chengjiu", "组件1");
		}
		
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
	
			// Children are taken by index, so the order in the package must match, and field
			// suffixes are not indexes: m_n9 is child 5 and m_n11 is child 6.
			m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n1 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n2 = (FairyGUI.GComponent)this.GetChildAt(2);
			m_n3 = (FairyGUI.GTextField)this.GetChildAt(3);
			m_n4 = (FairyGUI.GTextField)this.GetChildAt(4);
			m_n9 = (FairyGUI.GComponent)this.GetChildAt(5);
			m_n11 = (FairyGUI.GComponent)this.GetChildAt(6);
			m_n6 = (FairyGUI.GTextField)this.GetChildAt(7);
			m_n7 = (FairyGUI.GImage)this.GetChildAt(8);
		}
	}
}
