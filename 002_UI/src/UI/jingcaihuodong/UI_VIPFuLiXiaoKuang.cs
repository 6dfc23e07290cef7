/*
 * Binds the four children of a FairyGUI component to typed fields by child index in
 * ConstructFromXML, so the component's child order must match. CreateInstance builds it from the
 * jingcaihuodong package.
 */
using FairyGUI;
using Assets.Scripts.GameLogic;

namespace UI.jingcaihuodong
{
	public class UI_VIPFuLiXiaoKuang : GComponent
	{
		public const string URL = "ui://6x0g54g0fuool";

		public GImage m_n0;
		public GImage m_n1;
		public GList m_n4;
		public GTextField m_n2;
		public UI_VIPFuLiXiaoKuang()
		{
		}

		public static UI_VIPFuLiXiaoKuang CreateInstance()
		{
			return (UI_VIPFuLiXiaoKuang)UIPackage.CreateObject("jingcaihuodong","VIP福利小框");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);


			this.m_n0 = (GImage)this.GetChildAt(0);
			this.m_n1 = (GImage)this.GetChildAt(1);
			this.m_n4 = (GList)this.GetChildAt(2);
			this.m_n2 = (GTextField)this.GetChildAt(3);
		}

	}
}
