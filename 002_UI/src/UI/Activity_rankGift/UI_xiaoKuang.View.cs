/*
 * Binds one ranking-reward row's children to typed fields, by position. Control in
 * UI_PaiXingXianLi sets m_n50's badge URL, fills m_n46 with reward icons and writes the rank text
 * into m_n51.
 */
namespace UI.Activity_rankGift
{
	using FairyGUI;
	
	public class UI_XiaoKuang : GComponent
	{
		public const string URL = "ui://acsy38g8xu702";
		public GImage m_n52;
		public GImage m_n53;
		public GTextField m_n3;
		public GList m_n46;
		public GLoader m_n50;
		public GTextField m_n51;
		
		
		public UI_XiaoKuang()
		{}
		
		public static UI_XiaoKuang CreateInstance()
		{
			return (UI_XiaoKuang)UIPackage.CreateObject("Activity_rankGift", "小框");
		}
		
		/// <summary>
		/// Indices 0 to 5 must match the row's layout order.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n52 = (GImage)this.GetChildAt(0);
			m_n53 = (GImage)this.GetChildAt(1);
			m_n3 = (GTextField)this.GetChildAt(2);
			m_n46 = (GList)this.GetChildAt(3);
			m_n50 = (GLoader)this.GetChildAt(4);
			m_n51 = (GTextField)this.GetChildAt(5);
		}
	}
}
