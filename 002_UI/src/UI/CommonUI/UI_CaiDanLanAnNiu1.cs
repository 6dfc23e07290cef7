/*
 * Button component used in the UI_CaiDanLan bar and created from the CommonUI package;
 * UI_CaiDanLan writes localized labels into m_title.
 */
namespace UI.CommonUI
{
public class UI_CaiDanLanAnNiu1 : FairyGUI.GButton
{
	public const string URL = "ui://2281r6gspq1h3o";

	public FairyGUI.Controller m_button;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;
	public FairyGUI.GLoader m_icon;
	public FairyGUI.GTextField m_title;

	public static UI_CaiDanLanAnNiu1 CreateInstance()
	{
		return (UI_CaiDanLanAnNiu1)FairyGUI.UIPackage.CreateObject("CommonUI", "菜单栏按钮1");
	}

	/// <summary>
	/// Controller 0 and children 0–3 must follow the layout order, or the casts fail.
	/// </summary>
	public override void ConstructFromXML(FairyGUI.Utils.XML xml)
	{
		base.ConstructFromXML(xml);

		m_button = GetControllerAt(0);
		m_n1 = (FairyGUI.GImage)GetChildAt(0);
		m_n2 = (FairyGUI.GImage)GetChildAt(1);
		m_icon = (FairyGUI.GLoader)GetChildAt(2);
		m_title = (FairyGUI.GTextField)GetChildAt(3);
	}
}
}
