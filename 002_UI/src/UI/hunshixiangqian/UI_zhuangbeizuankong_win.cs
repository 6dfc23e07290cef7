/*
 * Binds the eleven children of the hunshixiangqian package's zhuangbeizuankong_win component to
 * typed fields, and adds no behaviour of its own.
 */
using FairyGUI;

namespace UI.hunshixiangqian
{
	public class UI_zhuangbeizuankong_win : WindowEx 
	{

		public FairyGUI.GImage m_n10;

		public FairyGUI.GImage m_n0;

		public FairyGUI.GImage m_n1;

		public FairyGUI.GComponent m_n2;

		public FairyGUI.GComponent m_n3;

		public FairyGUI.GImage m_n4;

		public FairyGUI.GImage m_n5;

		public FairyGUI.GTextField m_n6;

		public FairyGUI.GTextField m_n7;

		public FairyGUI.GTextField m_n8;

		public FairyGUI.GTextField m_n9;

		public const string URL = "ui://oh15cij1d5hm4";


		public UI_zhuangbeizuankong_win()
		{
		}
	
		public static UI_zhuangbeizuankong_win CreateInstance()
		{
			// The cast assumes the package maps this component to this class.
			return (UI_zhuangbeizuankong_win)UIPackage.CreateObject("hunshixiangqian", "zhuangbeizuankong_win");
		}
	
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			// Fields follow child index, not the number in their name: m_n10 is child 0 and m_n9
			// is child 10. Reordering the children in the package breaks these casts.
			m_n10 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n0 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n1 = (FairyGUI.GImage)this.GetChildAt(2);
			m_n2 = (FairyGUI.GComponent)this.GetChildAt(3);
			m_n3 = (FairyGUI.GComponent)this.GetChildAt(4);
			m_n4 = (FairyGUI.GImage)this.GetChildAt(5);
			m_n5 = (FairyGUI.GImage)this.GetChildAt(6);
			m_n6 = (FairyGUI.GTextField)this.GetChildAt(7);
			m_n7 = (FairyGUI.GTextField)this.GetChildAt(8);
			m_n8 = (FairyGUI.GTextField)this.GetChildAt(9);
			m_n9 = (FairyGUI.GTextField)this.GetChildAt(10);
		}
	}
}
