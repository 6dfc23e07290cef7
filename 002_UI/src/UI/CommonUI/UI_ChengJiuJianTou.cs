/*
 * Button loaded by name from the CommonUI package, exposing its controller and two images through
 * typed fields.
 */
namespace UI.CommonUI
{
public class UI_ChengJiuJianTou : FairyGUI.GButton
{
	public const string URL = "ui://2281r6gsd2sj55";

	public FairyGUI.Controller m_button;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;

	public static UI_ChengJiuJianTou CreateInstance()
	{
		return (UI_ChengJiuJianTou)FairyGUI.UIPackage.CreateObject("CommonUI", "成就箭头");
	}

	/// <summary>
	/// Indices 0 and 1 must stay images in the layout, or the casts throw.
	/// </summary>
	public override void ConstructFromXML(FairyGUI.Utils.XML xml)
	{
		base.ConstructFromXML(xml);

		m_button = GetControllerAt(0);
		m_n1 = (FairyGUI.GImage)GetChildAt(0);
		m_n2 = (FairyGUI.GImage)GetChildAt(1);
	}
}
}
