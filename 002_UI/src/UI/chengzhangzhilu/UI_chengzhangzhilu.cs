/*
 * Defines the growth-path window as a WindowEx whose fields are bound to its thirteen children by
 * position in ConstructFromXML, after the base builds it. Its partial class fills m_n4 with
 * entries and uses m_n6, m_n7 and m_n8 as three tab buttons.
 */
namespace UI.chengzhangzhilu{
	
	public partial class UI_chengzhangzhilu : WindowEx
	{
		public const string URL = "ui://oyja95f0eify0";
	
		public FairyGUI.GImage m_n0;
		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_n2;
		public FairyGUI.GImage m_n3;
		/// <summary>
		/// The list that Type refills with UI_XiaoKuang entries from its pool.
		/// </summary>
		public FairyGUI.GList m_n4;
		public FairyGUI.GTextField m_n5;
		/// <summary>
		/// Typed as plain components but cast to GButton when tabs switch, so these children must
		/// be buttons.
		/// </summary>
		public FairyGUI.GComponent m_n6;
		public FairyGUI.GComponent m_n7;
		public FairyGUI.GComponent m_n8;
		public FairyGUI.GTextField m_n9;
		public FairyGUI.GTextField m_n10;
		public FairyGUI.GTextField m_n11;
		public FairyGUI.GComponent m_n12;
		public static UI_chengzhangzhilu CreateInstance()
		{
			return (UI_chengzhangzhilu)FairyGUI.UIPackage.CreateObject("chengzhangzhilu","chengzhangzhilu");
		}
		
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
	
			m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n1 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n2 = (FairyGUI.GImage)this.GetChildAt(2);
			m_n3 = (FairyGUI.GImage)this.GetChildAt(3);
			m_n4 = (FairyGUI.GList)this.GetChildAt(4);
			m_n5 = (FairyGUI.GTextField)this.GetChildAt(5);
			m_n6 = (FairyGUI.GComponent)this.GetChildAt(6);
			m_n7 = (FairyGUI.GComponent)this.GetChildAt(7);
			m_n8 = (FairyGUI.GComponent)this.GetChildAt(8);
			m_n9 = (FairyGUI.GTextField)this.GetChildAt(9);
			m_n10 = (FairyGUI.GTextField)this.GetChildAt(10);
			m_n11 = (FairyGUI.GTextField)this.GetChildAt(11);
			m_n12 = (FairyGUI.GComponent)this.GetChildAt(12);
		}
	}
}
