/*
 * Binds the four images and the first transition of the cikenv package's 刺客女 component by index
 * when it is built from XML; m_t0 is only stored here and is not played by this class.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.cikenv
{
	public class UI_CiKeNu : GComponent
	{
		public const string URL = "ui://q3gxa1beidmh5";

		public GImage m_n0;
		public GImage m_n1;
		public GImage m_n2;
		public GImage m_n3;
		public Transition m_t0;

		public static UI_CiKeNu CreateInstance()
		{
			return (UI_CiKeNu)UIPackage.CreateObject("cikenv","刺客女");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_n1 = (GImage)GetChildAt(1);
			m_n2 = (GImage)GetChildAt(2);
			m_n3 = (GImage)GetChildAt(3);
			m_t0 = GetTransitionAt(0);
		}
	}
}
