/*
 * Button from the CommonUI package exposing an image and a loader; it binds no controller.
 */
namespace UI.CommonUI
{
public class UI_DaTouXiangYuanKuangZuJian : FairyGUI.GButton
{
	public const string URL = "ui://2281r6gsrhzl5s";

	public FairyGUI.GImage m_n0;
	public FairyGUI.GLoader m_n1;

	public static UI_DaTouXiangYuanKuangZuJian CreateInstance()
	{
		return (UI_DaTouXiangYuanKuangZuJian)FairyGUI.UIPackage.CreateObject("CommonUI", "大头像圆框组建");
	}

	/// <summary>
	/// Child 0 must be an image and child 1 a loader; the casts throw otherwise.
	/// </summary>
	public override void ConstructFromXML(FairyGUI.Utils.XML xml)
	{
		base.ConstructFromXML(xml);

		m_n0 = (FairyGUI.GImage)GetChildAt(0);
		m_n1 = (FairyGUI.GLoader)GetChildAt(1);
	}
}
}
