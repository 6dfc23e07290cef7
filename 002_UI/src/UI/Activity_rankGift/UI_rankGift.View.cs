/*
 * Binds the ranking-gift page's sixteen children to typed fields, by position, when FairyGUI
 * builds it. In UI_PaiXingXianLi.cs, m_n8 holds the UI_XiaoKuang rows and m_n25 and m_n29 are the
 * tab buttons, cast to GButton there. m_n12 shows the countdown and m_n32 shows the player's own
 * rank.
 */
namespace UI.Activity_rankGift
{
	using FairyGUI;
	
	public partial class UI_PaiXingXianLi : GComponent
	{
		public const string URL = "ui://acsy38g8l9qw0";
		public GImage m_n0;
		public GImage m_n2;
		public GImage m_n19;
		public GImage m_n5;
		public GTextField m_n6;
		public GList m_n8;
		public GImage m_n27;
		public GTextField m_n11;
		public GTextField m_n12;
		public GTextField m_n14;
		public GComponent m_n25;
		public GTextField m_n28;
		public GComponent m_n29;
		public GTextField m_n30;
		public GTextField m_n31;
		public GTextField m_n32;
		
		
		public UI_PaiXingXianLi()
		{}
		
		public static UI_PaiXingXianLi CreateInstance()
		{
			return (UI_PaiXingXianLi)UIPackage.CreateObject("Activity_rankGift", "排行献礼");
		}
		
		/// <summary>
		/// Children are read at indices 0 to 15 in layout order; if the types or order differ,
		/// these casts throw InvalidCastException.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n0 = (GImage)this.GetChildAt(0);
			m_n2 = (GImage)this.GetChildAt(1);
			m_n19 = (GImage)this.GetChildAt(2);
			m_n5 = (GImage)this.GetChildAt(3);
			m_n6 = (GTextField)this.GetChildAt(4);
			m_n8 = (GList)this.GetChildAt(5);
			m_n27 = (GImage)this.GetChildAt(6);
			m_n11 = (GTextField)this.GetChildAt(7);
			m_n12 = (GTextField)this.GetChildAt(8);
			m_n14 = (GTextField)this.GetChildAt(9);
			m_n25 = (GComponent)this.GetChildAt(10);
			m_n28 = (GTextField)this.GetChildAt(11);
			m_n29 = (GComponent)this.GetChildAt(12);
			m_n30 = (GTextField)this.GetChildAt(13);
			m_n31 = (GTextField)this.GetChildAt(14);
			m_n32 = (GTextField)this.GetChildAt(15);
		}
	}
}
