/*
 * Binds the five children of the chengjiu package's second component to typed fields by position,
 * once the base ConstructFromXML has built it from XML.
 */
namespace UI.chengjiu
{
	public partial class UI_ZuJian2 : FairyGUI.GComponent
	{
		public const string URL = "ui://67kz69edd2sjb";
	
		public FairyGUI.GImage m_n0;
		public FairyGUI.GImage m_n1;
		public FairyGUI.GTextField m_n2;
		public FairyGUI.GTextField m_n3;
		public FairyGUI.GComponent m_n4;
	
		public static UI_ZuJian2 CreateInstance()
		{
			return (UI_ZuJian2)FairyGUI.UIPackage.CreateObject("chengjiu", "组件2");
		}
		
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
	
			// Each cast assumes the child at that index has that type, and a mismatch throws
			// InvalidCastException.
			m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n1 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n2 = (FairyGUI.GTextField)this.GetChildAt(2);
			m_n3 = (FairyGUI.GTextField)this.GetChildAt(3);
			m_n4 = (FairyGUI.GComponent)this.GetChildAt(4);
		}
	}
}
