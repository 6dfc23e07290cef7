/*
 * Progress bar from the wujiang package whose child images at positions 0 and 1 are bound to m_n1
 * and m_bar after the base layout parse.
 */
namespace UI.wujiang
{
	public class UI_Attr1 : FairyGUI.GProgressBar
	{
		public const string URL = "ui://xabmwagfudknf";
		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_bar;

		public UI_Attr1()
		{
		}

		public static UI_Attr1 CreateInstance()
		{
			return (UI_Attr1)FairyGUI.UIPackage.CreateObject("wujiang", "Attr1");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_n1 = (FairyGUI.GImage)GetChildAt(0);
			m_bar = (FairyGUI.GImage)GetChildAt(1);
		}
	}
}
