/*
 * Binds a button from the Activity_mammonGift package: after construction it exposes its first
 * controller, its first child image and its first transition, and CreateInstance builds it by
 * component name.
 */
namespace UI.Activity_mammonGift
{
	using FairyGUI;
	using FairyGUI.Utils;

	/// <summary>
	/// 红包按钮
	/// </summary>
	public class UI_HongBaoAnNiu : GButton
	{
		public const string URL = "ui://stj1lckbw5ouc";

		public Controller m_button;
		public GImage m_n1;
		public Transition m_t1;
		public UI_HongBaoAnNiu()
		{
		}

		public static UI_HongBaoAnNiu CreateInstance()
		{
			return (UI_HongBaoAnNiu)UIPackage.CreateObject("Activity_mammonGift", "红包按钮");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = this.GetControllerAt(0);
			m_n1 = (GImage)this.GetChildAt(0);
			m_t1 = this.GetTransitionAt(0);
		}
	}
}
