/*
 * Titled button from the CommonUI package with a controller, two images and a text field bound
 * when it is built.
 */
namespace UI.CommonUI
{
public class UI_GuanBi : FairyGUI.GButton
{
	public const string URL = "ui://2281r6gsgux431";

	public FairyGUI.Controller m_button;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;
	public FairyGUI.GTextField m_title;

	public static UI_GuanBi CreateInstance()
	{
		return (UI_GuanBi)FairyGUI.UIPackage.CreateObject("CommonUI", "关闭");
	}

	/// <summary>
	/// Binding follows the base build; children 0 and 1 are images and child 2 is the title text.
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
