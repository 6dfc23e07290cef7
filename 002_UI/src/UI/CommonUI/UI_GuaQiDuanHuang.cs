/*
 * Component built from the CommonUI package with an image at child 0 and a text field at child 1.
 */
namespace UI.CommonUI
{
public class UI_GuaQiDuanHuang : FairyGUI.GComponent
{
	public const string URL = "ui://2281r6gskktp52";

	public FairyGUI.GImage m_n0;
	public FairyGUI.GTextField m_n1;

	public static UI_GuaQiDuanHuang CreateInstance()
	{
		return (UI_GuaQiDuanHuang)FairyGUI.UIPackage.CreateObject("CommonUI", "挂旗短黄");
	}

	/// <summary>
	/// The fields are set once after the base build and are not refreshed afterwards.
	/// </summary>
	public override void ConstructFromXML(FairyGUI.Utils.XML xml)
	{
		base.ConstructFromXML(xml);

		m_n0 = (FairyGUI.GImage)GetChildAt(0);
		m_n1 = (FairyGUI.GTextField)GetChildAt(1);
	}
}
}
