/*
 * Progress bar created from the CommonUI package, exposing its graph and m_bar image by child
 * index.
 */
namespace UI.CommonUI
{
public class UI_CaiDanLanJinDuTiao1 : FairyGUI.GProgressBar
{
	public const string URL = "ui://2281r6gspq1h3r";

	public FairyGUI.GGraph m_n1;
	public FairyGUI.GImage m_bar;

	public static UI_CaiDanLanJinDuTiao1 CreateInstance()
	{
		return (UI_CaiDanLanJinDuTiao1)FairyGUI.UIPackage.CreateObject("CommonUI", "菜单栏进度条1");
	}

	/// <summary>
	/// Child 0 must be a graph and child 1 an image.
	/// </summary>
	public override void ConstructFromXML(FairyGUI.Utils.XML xml)
	{
		base.ConstructFromXML(xml);

		m_n1 = (FairyGUI.GGraph)GetChildAt(0);
		m_bar = (FairyGUI.GImage)GetChildAt(1);
	}
}
}
