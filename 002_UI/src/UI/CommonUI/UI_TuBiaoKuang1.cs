/*
 * Binds the FairyGUI component 图标框1 from the CommonUI package to typed fields that the Behaviour
 * partial then fills with data.
 */
namespace UI.CommonUI
{
	using FairyGUI;
	
	/// <summary>
	/// Generated from FairyGUI Editor.
	/// </summary>
	public partial class UI_TuBiaoKuang1 : GComponent
	{
		/// <summary>
		/// Package resource address of this component.
		/// </summary>
		public const string URL = "ui://2281r6gsq5733k";

		public GLoader m_n0;
		public GLoader m_n7;
		public GTextField m_n5;
		public UI_godly2 m_god2;
		public UI_godly3 m_god3;
		public UI_godly1 m_god1;
		public GTextField m_n14;
		public GTextField m_n15;
		public GImage m_n16;
		public GImage m_n17;
		public GImage m_n18;
		public GImage m_n19;
		public GLoader m_n20;
		public GLoader m_n21;
		public GLoader m_n22;
		public GLoader m_n23;
		public GImage m_n12;

		public static UI_TuBiaoKuang1 CreateInstance()
		{
			// The object created from the package must be of this type for the cast to succeed.
			return (UI_TuBiaoKuang1)UIPackage.CreateObject("CommonUI","图标框1");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			// Children are fetched by position, so this order must match the component's child
			// order in the package; a mismatch fails at these casts with an InvalidCastException.
			m_n0 = (GLoader)GetChildAt(0);
			m_n7 = (GLoader)GetChildAt(1);
			m_n5 = (GTextField)GetChildAt(2);
			m_god2 = (UI_godly2)GetChildAt(3);
			m_god3 = (UI_godly3)GetChildAt(4);
			m_god1 = (UI_godly1)GetChildAt(5);
			m_n14 = (GTextField)GetChildAt(6);
			m_n15 = (GTextField)GetChildAt(7);
			m_n16 = (GImage)GetChildAt(8);
			m_n17 = (GImage)GetChildAt(9);
			m_n18 = (GImage)GetChildAt(10);
			m_n19 = (GImage)GetChildAt(11);
			m_n20 = (GLoader)GetChildAt(12);
			m_n21 = (GLoader)GetChildAt(13);
			m_n22 = (GLoader)GetChildAt(14);
			m_n23 = (GLoader)GetChildAt(15);
			m_n12 = (GImage)GetChildAt(16);
		}
	}
}
