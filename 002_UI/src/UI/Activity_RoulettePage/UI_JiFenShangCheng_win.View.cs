/*
 * Binds the credits-shop window's ten children to typed fields, by position, when FairyGUI builds
 * it from XML. The logic half of this class uses m_n3 as the close button, m_n35 as the credits
 * label and m_n51 as the list of exchange entries.
 */
namespace UI.Activity_RoulettePage
{
	using FairyGUI;
	
	public partial class UI_JiFenShangCheng_win : WindowEx
	{
		public const string URL = "ui://uusplsdtey437";
		public GImage m_n0;
		public GImage m_n1;
		public GImage m_n2;
		public GComponent m_n3;
		public GTextField m_n4;
		public GImage m_n31;
		public GImage m_n32;
		public GTextField m_n34;
		public GTextField m_n35;
		public GList m_n51;
		
		public UI_JiFenShangCheng_win()
		{}
		
		public static UI_JiFenShangCheng_win CreateInstance()
		{
			return (UI_JiFenShangCheng_win)UIPackage.CreateObject("Activity_RoulettePage", "积分商城_win");
		}
		
		/// <summary>
		/// The indices run 0 to 9 in layout order; a reordered layout makes these casts throw.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n0 = (GImage)this.GetChildAt(0);
			m_n1 = (GImage)this.GetChildAt(1);
			m_n2 = (GImage)this.GetChildAt(2);
			m_n3 = (GComponent)this.GetChildAt(3);
			m_n4 = (GTextField)this.GetChildAt(4);
			m_n31 = (GImage)this.GetChildAt(5);
			m_n32 = (GImage)this.GetChildAt(6);
			m_n34 = (GTextField)this.GetChildAt(7);
			m_n35 = (GTextField)this.GetChildAt(8);
			m_n51 = (GList)this.GetChildAt(9);
		}
	}
}
