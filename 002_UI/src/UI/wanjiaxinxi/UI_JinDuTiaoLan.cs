/*
 * Progress-bar component from the wanjiaxinxi package that binds its two image children to fields
 * once its layout has been read.
 */
namespace UI.wanjiaxinxi
{
	public class UI_JinDuTiaoLan : FairyGUI.GProgressBar
	{
		public const string URL = "ui://ctaxpj6pqqkf5";
		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_bar;

		public UI_JinDuTiaoLan()
		{
		}

		public static UI_JinDuTiaoLan CreateInstance()
		{
			return (UI_JinDuTiaoLan)FairyGUI.UIPackage.CreateObject("wanjiaxinxi", "进度条蓝");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			// The base parse creates the children, so the GetChildAt calls have to run after it.
			base.ConstructFromXML(xml);
			m_n1 = (FairyGUI.GImage)GetChildAt(0);
			m_bar = (FairyGUI.GImage)GetChildAt(1);
		}
	}
}
