/*
 * Component made from the CommonUI package, holding an image and a text field exposed through
 * fields.
 */
namespace UI.CommonUI
{
public class UI_GuaQiLuDuan : FairyGUI.GComponent
{
	public const string URL = "ui://2281r6gskktp51";

	public FairyGUI.GImage m_n0;
	public FairyGUI.GTextField m_n1;

	public static UI_GuaQiLuDuan CreateInstance()
	{
		return (UI_GuaQiLuDuan)FairyGUI.UIPackage.CreateObject("CommonUI", "挂旗绿短");
	}

	/// <summary>
	/// The text field must be child 1; the cast throws if the layout order changes.
	/// </summary>
	public override void ConstructFromXML(FairyGUI.Utils.XML xml)
	{
		base.ConstructFromXML(xml);

		m_n0 = (FairyGUI.GImage)GetChildAt(0);
		m_n1 = (FairyGUI.GTextField)GetChildAt(1);
	}
}
}
