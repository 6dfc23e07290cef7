/*
 * Button loaded from the CommonUI package with one controller and two image children held in
 * fields.
 */
namespace UI.CommonUI
{
public class UI_Gou : FairyGUI.GButton
{
	public const string URL = "ui://2281r6gsnrip4d";

	public FairyGUI.Controller m_button;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;

	public static UI_Gou CreateInstance()
	{
		return (UI_Gou)FairyGUI.UIPackage.CreateObject("CommonUI", "勾");
	}

	/// <summary>
	/// The index lookups assume two images in layout order; other types fail the casts.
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
