/*
 * Plain component from the CommonUI package pairing an image with a text field, both bound by
 * child index.
 */
namespace UI.CommonUI
{
public class UI_GuaQi : FairyGUI.GComponent
{
	public const string URL = "ui://2281r6gsjauk50";

	public FairyGUI.GImage m_n0;
	public FairyGUI.GTextField m_n1;

	public static UI_GuaQi CreateInstance()
	{
		return (UI_GuaQi)FairyGUI.UIPackage.CreateObject("CommonUI", "挂旗");
	}

	/// <summary>
	/// This is not a button, so no controller is looked up.
	/// </summary>
	public override void ConstructFromXML(FairyGUI.Utils.XML xml)
	{
		base.ConstructFromXML(xml);

		m_n0 = (FairyGUI.GImage)GetChildAt(0);
		m_n1 = (FairyGUI.GTextField)GetChildAt(1);
	}
}
}
