/*
 * Typed binding for one row of the ranking reward list. ConstructFromXML takes its four children
 * by index, and UI_GongXianPaiXing_win fills the loader, the text and the nested list of each
 * pooled row.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.Activity_expeditionMatColl
{
	public class UI_PaiMingJiangLiKuang : GComponent
	{
		public const string URL = "ui://s4rq4p7xw5ou7";

		public GImage m_n20;
		public GList m_n21;
		public GLoader m_n22;
		public GTextField m_n23;

		public static UI_PaiMingJiangLiKuang CreateInstance()
		{
			return (UI_PaiMingJiangLiKuang)UIPackage.CreateObject("Activity_expeditionMatColl", "排名奖励框");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n20 = (GImage)GetChildAt(0);
			m_n21 = (GList)GetChildAt(1);
			m_n22 = (GLoader)GetChildAt(2);
			m_n23 = (GTextField)GetChildAt(3);
		}
	}
}
