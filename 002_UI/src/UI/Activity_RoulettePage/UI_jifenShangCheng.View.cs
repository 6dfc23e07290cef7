/*
 * Binds the six children of one exchange entry to typed fields, by position, when FairyGUI builds
 * it. UI_Kuang.cs uses m_n37 as the exchange button, m_n8 as the goods icon and m_n42 as the cost
 * label.
 */
namespace UI.Activity_RoulettePage
{
	using FairyGUI;
	
	public partial class UI_Kuang : GComponent
	{
		public const string URL = "ui://uusplsdtey438";
		public GImage m_n49;
		public GComponent m_n37;
		public GTextField m_n38;
		public GComponent m_n8;
		public GTextField m_n41;
		public GTextField m_n42;
		
		
		public UI_Kuang()
		{}
		
		public static UI_Kuang CreateInstance()
		{
			return (UI_Kuang)UIPackage.CreateObject("Activity_RoulettePage", "框");
		}
		
		/// <summary>
		/// Children are read at indices 0 to 5, which must match the layout order.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n49 = (GImage)this.GetChildAt(0);
			m_n37 = (GComponent)this.GetChildAt(1);
			m_n38 = (GTextField)this.GetChildAt(2);
			m_n8 = (GComponent)this.GetChildAt(3);
			m_n41 = (GTextField)this.GetChildAt(4);
			m_n42 = (GTextField)this.GetChildAt(5);
		}
	}
}
