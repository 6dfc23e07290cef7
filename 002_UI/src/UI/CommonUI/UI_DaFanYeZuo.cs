/*
 * Image-only button built from the CommonUI package, mirroring its controller and two images in
 * fields.
 */
namespace UI.CommonUI
{
public class UI_DaFanYeZuo : FairyGUI.GButton
{
	public const string URL = "ui://2281r6gse5rq5y";

	public FairyGUI.Controller m_button;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;

	public static UI_DaFanYeZuo CreateInstance()
	{
		return (UI_DaFanYeZuo)FairyGUI.UIPackage.CreateObject("CommonUI", "大翻页左");
	}

	/// <summary>
	/// Base construction runs first so that GetControllerAt and GetChildAt find the built objects.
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
