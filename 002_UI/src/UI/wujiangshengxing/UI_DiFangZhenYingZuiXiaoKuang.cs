/*
 * Binds a FairyGUI component's three children, by position, to an image, a nested component and a
 * text field; the casts in ConstructFromXML require the package layout to keep that order.
 */
using UnityEngine;


using FairyGUI;
using FairyGUI.Utils;

namespace UI.wujiangshengxing
{
	public class UI_DiFangZhenYingZuiXiaoKuang : GComponent
	{
		public const string URL = "ui://qknogobst4q86";

		public GImage m_n0;
		public GComponent m_n1;
		public GTextField m_n3;
		public UI_DiFangZhenYingZuiXiaoKuang()
		{
		}

		public static UI_DiFangZhenYingZuiXiaoKuang CreateInstance()
		{
			return (UI_DiFangZhenYingZuiXiaoKuang)UIPackage.CreateObject("wujiangshengxing", "敌方阵营最小框");
		}
		
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 =  (GImage)GetChildAt(0);
			m_n1 = (GComponent)GetChildAt(1);
			m_n3 =  (GTextField)GetChildAt(2);
		}
	}
}
