/*
 * Button from the wujiang package that binds three images and two text fields by child position,
 * then Init fills both texts with localized strings.
 */
namespace UI.wujiang
{
	public class UI_Describe : FairyGUI.GButton
	{
		public const string URL = "ui://xabmwagfaxzx8";
		public FairyGUI.GImage m_n4;
		public FairyGUI.GImage m_n2;
		public FairyGUI.GImage m_n18;
		public FairyGUI.GTextField m_n6;
		public FairyGUI.GTextField m_n17;

		public UI_Describe()
		{
		}

		public static UI_Describe CreateInstance()
		{
			return (UI_Describe)FairyGUI.UIPackage.CreateObject("wujiang", "Describe");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_n4 = (FairyGUI.GImage)GetChildAt(0);
			m_n2 = (FairyGUI.GImage)GetChildAt(1);
			m_n18 = (FairyGUI.GImage)GetChildAt(2);
			m_n6 = (FairyGUI.GTextField)GetChildAt(3);
			m_n17 = (FairyGUI.GTextField)GetChildAt(4);
		}

		/// <summary>
		/// Call only after construction, because m_n17 and m_n6 are null until ConstructFromXML
		/// runs and this would throw.
		/// </summary>
		public void Init()
		{
			m_n17.text = common.getLanguageString("@MercenaryTip4");
			m_n6.text =  common.getLanguageString("@MercenaryTip5");
		}
	}
}
