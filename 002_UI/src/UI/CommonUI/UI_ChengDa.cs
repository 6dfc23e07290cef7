/*
 * Button built from the CommonUI package with one controller and two image children, and no title
 * field.
 */
namespace UI.CommonUI
{
public class UI_ChengDa : FairyGUI.GButton
{
	public const string URL = "ui://2281r6gsgzj95k";

	public FairyGUI.Controller m_button;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;

	public static UI_ChengDa CreateInstance()
	{
		return (UI_ChengDa)FairyGUI.UIPackage.CreateObject("CommonUI", "橙大");
	}

	/// <summary>
	/// The base call creates the children first; the indexed lookups rely on that.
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
