/*
 * Binds the two children of the chibiaozhan package's 头像 component, an image and a loader, to
 * fields by child index when built from XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.chibiaozhan
{
	public class UI_TouXiang : GComponent
	{
		public const string URL = "ui://3vke29njxi1po";

		public GImage m_n130;
		public GLoader m_n131;

		public static UI_TouXiang CreateInstance()
		{
			return (UI_TouXiang)UIPackage.CreateObject("chibiaozhan","头像");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n130 = (GImage)GetChildAt(0);
			m_n131 = (GLoader)GetChildAt(1);
		}
	}
}
