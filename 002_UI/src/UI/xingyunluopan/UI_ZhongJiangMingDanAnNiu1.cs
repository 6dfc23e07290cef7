/*
 * A FairyGUI button with the same layout as UI_PaiXingBangAnNiu1: controller 0 plus two images and
 * a text field, bound by index in ConstructFromXML after the base call has built them from the
 * package.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.xingyunluopan
{
	public class UI_ZhongJiangMingDanAnNiu1 : GButton
	{
		public const string URL = "ui://8zhxzit9vqoyz";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_n3;

		public UI_ZhongJiangMingDanAnNiu1()
		{
		}

		public static UI_ZhongJiangMingDanAnNiu1 CreateInstance()
		{
			return (UI_ZhongJiangMingDanAnNiu1)UIPackage.CreateObject("xingyunluopan","中奖名单按钮1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
			m_n3 = (GTextField)GetChildAt(2);
		}
	}
}
