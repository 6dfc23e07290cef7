/*
 * Binds another button from the Activity_mammonGift package; ConstructFromXML fetches its first
 * controller and first child image, and CreateInstance builds it by component name.
 */
namespace UI.Activity_mammonGift
{
	using FairyGUI;
	using FairyGUI.Utils;

	/// <summary>
	/// 红包样式3
	/// </summary>
	public class UI_HongBao3 : GButton
	{
		public const string URL = "ui://stj1lckbhdrjh";

		public Controller m_button;
		public GImage m_n1;
		public UI_HongBao3()
		{
		}

		public static UI_HongBao3 CreateInstance()
		{
			return (UI_HongBao3)UIPackage.CreateObject("Activity_mammonGift", "红包3");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = this.GetControllerAt(0);
			m_n1 = (GImage)this.GetChildAt(0);
		}
	}
}
