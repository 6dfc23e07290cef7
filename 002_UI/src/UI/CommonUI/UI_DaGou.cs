/*
 * Button from the CommonUI package holding three image children, bound by index along with its
 * first controller.
 */
namespace UI.CommonUI
{
public class UI_DaGou : FairyGUI.GButton
{
	public const string URL = "ui://2281r6gspq1h3w";

	public FairyGUI.Controller m_button;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;
	public FairyGUI.GImage m_n4;

	public static UI_DaGou CreateInstance()
	{
		return (UI_DaGou)FairyGUI.UIPackage.CreateObject("CommonUI", "打勾");
	}

	/// <summary>
	/// m_n4 is child 2; the field names do not follow the child indices.
	/// </summary>
	public override void ConstructFromXML(FairyGUI.Utils.XML xml)
	{
		base.ConstructFromXML(xml);

		m_button = GetControllerAt(0);
		m_n1 = (FairyGUI.GImage)GetChildAt(0);
		m_n2 = (FairyGUI.GImage)GetChildAt(1);
		m_n4 = (FairyGUI.GImage)GetChildAt(2);
	}
}
}
