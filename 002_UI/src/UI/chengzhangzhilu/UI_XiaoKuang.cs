/*
 * Binds the children of a growth-path list entry, built from the chengzhangzhilu package, to typed
 * fields by position. InitUi in the same partial class fills them and handles the go-to click.
 */
using UI.CommonUI;
namespace UI.chengzhangzhilu{
	
	public partial class UI_XiaoKuang : FairyGUI.GComponent
	{
		public const string URL = "ui://oyja95f0eify2";
	
		public FairyGUI.GImage m_n0;
		public FairyGUI.GImage m_n8;
		public FairyGUI.GComponent m_n1;
		public FairyGUI.GComponent m_n3;
		public FairyGUI.GTextField m_n4;
		public FairyGUI.GTextField m_n5;
		public FairyGUI.GTextField m_n6;
		public static UI_XiaoKuang CreateInstance()
		{
			return (UI_XiaoKuang)FairyGUI.UIPackage.CreateObject("chengzhangzhilu","小框");
		}
		
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
	
			m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n8 = (FairyGUI.GImage)this.GetChildAt(1);
			// m_n1 and m_n3 are plain components here: InitUi casts m_n1 to UI_TuBiaoKuang1 and
			// uses m_n3 as the click target.
			m_n1 = (FairyGUI.GComponent)this.GetChildAt(2);
			m_n3 = (FairyGUI.GComponent)this.GetChildAt(3);
			m_n4 = (FairyGUI.GTextField)this.GetChildAt(4);
			m_n5 = (FairyGUI.GTextField)this.GetChildAt(5);
			m_n6 = (FairyGUI.GTextField)this.GetChildAt(6);
		}
	}
}
