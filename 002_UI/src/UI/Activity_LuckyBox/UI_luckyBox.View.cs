/*
 * Binds the lucky-box page's child objects to typed fields, by position, once FairyGUI builds the
 * component from its XML. CreateInstance builds the page from the "Activity_LuckyBox" package, and
 * UI_LuckyBoxPage.cs then uses m_n6, m_n8, m_n12, m_n22, m_n24 and m_n26.
 */
namespace UI.Activity_LuckyBox
{
	using FairyGUI;
	
	public partial class UI_LuckyBoxPage : GComponent
	{
		/// <summary>
		/// Resource URL of this component inside its FairyGUI package.
		/// </summary>
		public const string URL = "ui://r5qsxmmbku6e0";
		public GImage m_n0;
		public GImage m_n2;
		public GImage m_n32;
		public GImage m_n5;
		public GTextField m_n6;
		public GImage m_n7;
		public GList m_n8;
		public GComponent m_n9;
		public GImage m_n10;
		public GTextField m_n11;
		public GTextField m_n12;
		public GImage m_n13;
		public GImage m_n29;
		public GTextField m_n16;
		public GImage m_n28;
		public GTextField m_n21;
		public GComponent m_n22;
		public GTextField m_n23;
		public GComponent m_n24;
		public GTextField m_n25;
		public GComponent m_n26;
		public GTextField m_n27;
		public GImage m_n31;
		
		public UI_LuckyBoxPage()
		{}
		
		/// <summary>
		/// Creates the component by its package item name; the cast holds only if that item is
		/// bound to this class.
		/// </summary>
		public static UI_LuckyBoxPage CreateInstance()
		{
			return (UI_LuckyBoxPage)UIPackage.CreateObject("Activity_LuckyBox", "LuckyBoxPage");
		}
		
		/// <summary>
		/// Children are read by index 0 to 22, so the field order must match the published layout
		/// exactly; a child of another type throws InvalidCastException here.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n0 = (GImage)this.GetChildAt(0);
			m_n2 = (GImage)this.GetChildAt(1);
			m_n32 = (GImage)this.GetChildAt(2);
			m_n5 = (GImage)this.GetChildAt(3);
			m_n6 = (GTextField)this.GetChildAt(4);
			m_n7 = (GImage)this.GetChildAt(5);
			m_n8 = (GList)this.GetChildAt(6);
			m_n9 = (GComponent)this.GetChildAt(7);
			m_n10 = (GImage)this.GetChildAt(8);
			m_n11 = (GTextField)this.GetChildAt(9);
			m_n12 = (GTextField)this.GetChildAt(10);
			m_n13 = (GImage)this.GetChildAt(11);
			m_n29 = (GImage)this.GetChildAt(12);
			m_n16 = (GTextField)this.GetChildAt(13);
			m_n28 = (GImage)this.GetChildAt(14);
			m_n21 = (GTextField)this.GetChildAt(15);
			m_n22 = (GComponent)this.GetChildAt(16);
			m_n23 = (GTextField)this.GetChildAt(17);
			m_n24 = (GComponent)this.GetChildAt(18);
			m_n25 = (GTextField)this.GetChildAt(19);
			m_n26 = (GComponent)this.GetChildAt(20);
			m_n27 = (GTextField)this.GetChildAt(21);
			m_n31 = (GImage)this.GetChildAt(22);
		}
	}
}
