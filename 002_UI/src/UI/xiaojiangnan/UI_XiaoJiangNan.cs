/*
 * Binds the four images and the transition of package component 骁将男 to fields.
 */
using FairyGUI;

namespace UI.xiaojiangnan
{
	public class UI_XiaoJiangNan : GComponent {
		public const string URL = "ui://q6y837ieidmh6";

		public GImage m_n0;
		public GImage m_n1;
		public GImage m_n2;
		public GImage m_n3;
		public Transition m_t0;
		
		public static UI_XiaoJiangNan CreateInstance()
		{
			return (UI_XiaoJiangNan)UIPackage.CreateObject("xiaojiangnan", "骁将男");
		}

		/// <summary>
		/// The child and transition indexes must match the package layout, or the casts throw.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)this.GetChildAt(0);
			m_n1 = (GImage)this.GetChildAt(1);
			m_n2 = (GImage)this.GetChildAt(2);
			m_n3 = (GImage)this.GetChildAt(3);
			m_t0 = this.GetTransitionAt(0);
		}
	}
}
