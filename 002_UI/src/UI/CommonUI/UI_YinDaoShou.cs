/*
 * Wraps a CommonUI button, caching its single image child and its first transition, which callers
 * can play through m_t0.
 */
using FairyGUI;
namespace UI.CommonUI
{
	/// <summary>
	/// UI_YinDaoShou
	/// </summary>
	public class UI_YinDaoShou : GButton
	{
		public const string URL = "ui://2281r6gsplvw5r";

		public GImage m_n0;
		public Transition m_t0;

		public static UI_YinDaoShou CreateInstance()
		{
			return (UI_YinDaoShou)UIPackage.CreateObject("CommonUI", "引导手");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)(GetChildAt(0));
			m_t0 = GetTransitionAt(0);
		}
	}
}
