/*
 * Wraps the CommonUI VIP component as a typed class whose ConstructFromXML caches its loader and
 * image children by child index.
 */
using FairyGUI;
namespace UI.CommonUI
{
	/// <summary>
	/// UI_VIPKuang
	/// </summary>
	public class UI_VIPKuang : GComponent
	{
		public const string URL = "ui://2281r6gseify4x";

		public GLoader m_n1;
		public GImage m_n0;

		public static UI_VIPKuang CreateInstance()
		{
			return (UI_VIPKuang)UIPackage.CreateObject("CommonUI", "VIP框");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n1 = (GLoader)(GetChildAt(0));
			m_n0 = (GImage)(GetChildAt(1));
		}
	}
}
