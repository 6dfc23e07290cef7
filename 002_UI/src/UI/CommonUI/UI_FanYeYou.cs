/*
 * Titled button from the CommonUI package with a controller, two images and a text field bound on
 * construction.
 */
namespace UI.CommonUI
{
public class UI_FanYeYou : FairyGUI.GButton
{
	public const string URL = "ui://2281r6gsgux43d";

	public FairyGUI.Controller m_button;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;
	public FairyGUI.GTextField m_title;

	public static UI_FanYeYou CreateInstance()
	{
		return (UI_FanYeYou)FairyGUI.UIPackage.CreateObject("CommonUI", "翻页右");
	}

	/// <summary>
	/// The text field sits after both images at index 2, so it draws above them in child order.
	/// </summary>
	public override void ConstructFromXML(FairyGUI.Utils.XML xml)
	{
		base.ConstructFromXML(xml);

		m_button = GetControllerAt(0);
		m_n1 = (FairyGUI.GImage)GetChildAt(0);
		m_n2 = (FairyGUI.GImage)GetChildAt(1);
		m_title = (FairyGUI.GTextField)GetChildAt(2);
	}
}
}
