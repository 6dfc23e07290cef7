/*
 * Row component for the ranking list in UI_ZuoRiPaiXing_win, with children bound by index. That
 * window writes the rank to m_n0, the name to m_n1, the reputation to m_n3 and the kill count to
 * m_n5.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.chibiaozhan
{
	public class UI_yipaimingzi : GComponent
	{
		public const string URL = "ui://3vke29njxi1pr";

		public GImage m_n6;
		public GImage m_n4;
		public GTextField m_n0;
		public GTextField m_n1;
		public GTextField m_n3;
		public GTextField m_n5;

		public static UI_yipaimingzi CreateInstance()
		{
			return (UI_yipaimingzi)UIPackage.CreateObject("chibiaozhan","yipaimingzi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n6 = (GImage)GetChildAt(0);
			m_n4 = (GImage)GetChildAt(1);
			m_n0 = (GTextField)GetChildAt(2);
			m_n1 = (GTextField)GetChildAt(3);
			m_n3 = (GTextField)GetChildAt(4);
			m_n5 = (GTextField)GetChildAt(5);
		}
	}
}
