/*
 * Binds a button from the Activity_mammonGift package, exposing its first controller and first
 * child image after construction; CreateInstance builds it by component name.
 */
namespace UI.Activity_mammonGift
{
	using FairyGUI;
	using FairyGUI.Utils;

	/// <summary>
	/// 红包样式2
	/// </summary>
	public class UI_HongBao2 : GButton
	{
		public const string URL = "ui://stj1lckbhdrjf";

		public Controller m_button;
		public GImage m_n1;
		public UI_HongBao2()
		{
		}

		public static UI_HongBao2 CreateInstance()
		{
			return (UI_HongBao2)UIPackage.CreateObject("Activity_mammonGift", "红包2");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = this.GetControllerAt(0);
			m_n1 = (GImage)this.GetChildAt(0);
		}
	}
}
