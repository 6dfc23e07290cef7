/*
 * Progress bar from the CommonUI package whose two images are bound by child position.
 */
namespace UI.CommonUI
{
public class UI_ChengJiuJinDuTiaoLanSe : FairyGUI.GProgressBar
{
	public const string URL = "ui://2281r6gsd2sj56";

	public FairyGUI.GImage m_n4;
	public FairyGUI.GImage m_bar;

	public static UI_ChengJiuJinDuTiaoLanSe CreateInstance()
	{
		return (UI_ChengJiuJinDuTiaoLanSe)FairyGUI.UIPackage.CreateObject("CommonUI", "成就进度条蓝色");
	}

	/// <summary>
	/// m_bar is child 1; reordering the layout would change which image it points to.
	/// </summary>
	public override void ConstructFromXML(FairyGUI.Utils.XML xml)
	{
		base.ConstructFromXML(xml);

		m_n4 = (FairyGUI.GImage)GetChildAt(0);
		m_bar = (FairyGUI.GImage)GetChildAt(1);
	}
}
}
