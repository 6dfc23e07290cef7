/*
 * Binds the four images and the first transition of the cikenan package's 刺客男 component by index
 * when it is built from XML; m_t0 is only stored here and is not played by this class.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.cikenan
{
	public class UI_CiKeNan : GComponent
	{
		public const string URL = "ui://qy09aylyidmh5";

		public GImage m_n0;
		public GImage m_n1;
		public GImage m_n2;
		public GImage m_n3;
		public Transition m_t0;

		public static UI_CiKeNan CreateInstance()
		{
			return (UI_CiKeNan)UIPackage.CreateObject("cikenan","刺客男");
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
