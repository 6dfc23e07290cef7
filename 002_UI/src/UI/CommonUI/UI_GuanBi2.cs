/*
 * Button from the CommonUI package with a controller and two images but no text field.
 */
namespace UI.CommonUI
{
public class UI_GuanBi2 : FairyGUI.GButton
{
	public const string URL = "ui://2281r6gsq3ws3m";

	public FairyGUI.Controller m_button;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;

	public static UI_GuanBi2 CreateInstance()
	{
		return (UI_GuanBi2)FairyGUI.UIPackage.CreateObject("CommonUI", "关闭2");
	}

	/// <summary>
	/// Controller 0 and children 0 and 1 are read once here; the casts throw on a type mismatch.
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
