/*
 * Binds the six image children of the chengjiu package's cj component to fields by their position,
 * after the base builds it from XML.
 */
namespace UI.chengjiu
{
	public partial class UI_cj : FairyGUI.GComponent
	{
		public const string URL = "ui://67kz69edd2sj3";
	
		public FairyGUI.GImage m_n11;
		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_n7;
		public FairyGUI.GImage m_n8;
		public FairyGUI.GImage m_n9;
		public FairyGUI.GImage m_n10;
	
		public static UI_cj CreateInstance()
		{
			return (UI_cj)FairyGUI.UIPackage.CreateObject("chengjiu", "cj");
		}
		
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
	
			// Here m_n11 takes index 0, so field suffixes give no clue to child order.
			m_n11 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n1 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n7 = (FairyGUI.GImage)this.GetChildAt(2);
			m_n8 = (FairyGUI.GImage)this.GetChildAt(3);
			m_n9 = (FairyGUI.GImage)this.GetChildAt(4);
			m_n10 = (FairyGUI.GImage)this.GetChildAt(5);
		}
	}
}
