/*
 * Button created from the CommonUI package with a controller and two images bound into fields at
 * construction.
 */
namespace UI.CommonUI
{
public class UI_DaGouBaiSe : FairyGUI.GButton
{
	public const string URL = "ui://2281r6gslf544p";

	public FairyGUI.Controller m_button;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;

	public static UI_DaGouBaiSe CreateInstance()
	{
		return (UI_DaGouBaiSe)FairyGUI.UIPackage.CreateObject("CommonUI", "打勾白色");
	}

	/// <summary>
	/// Only controller 0 and the first two children are bound; any further children stay
	/// unreferenced.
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
