/*
 * Component from the wanjiaxinxi package whose six child components are bound by position to m_n0
 * through m_n5 when its layout is read.
 */
namespace UI.wanjiaxinxi
{
	public class UI_juesezhujian : FairyGUI.GComponent
	{
		public const string URL = "ui://ctaxpj6pbuppa";
		public FairyGUI.GComponent m_n0;
		public FairyGUI.GComponent m_n1;
		public FairyGUI.GComponent m_n2;
		public FairyGUI.GComponent m_n3;
		public FairyGUI.GComponent m_n4;
		public FairyGUI.GComponent m_n5;

		public UI_juesezhujian()
		{
		}

		public static UI_juesezhujian CreateInstance()
		{
			// The cast throws if the package item is not created as this class.
			return (UI_juesezhujian)FairyGUI.UIPackage.CreateObject("wanjiaxinxi", "juesezhujian");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			// Indexes follow the layout's child order, so reordering or retyping a child breaks
			// these casts.
			m_n0 = (FairyGUI.GComponent)GetChildAt(0);
			m_n1 = (FairyGUI.GComponent)GetChildAt(1);
			m_n2 = (FairyGUI.GComponent)GetChildAt(2);
			m_n3 = (FairyGUI.GComponent)GetChildAt(3);
			m_n4 = (FairyGUI.GComponent)GetChildAt(4);
			m_n5 = (FairyGUI.GComponent)GetChildAt(5);
		}
	}
}
