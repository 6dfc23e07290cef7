/*
 * A FairyGUI component of an image, a GLoader and a text field; the roulette page sets the
 * loader's url to an icon and the text to an amount for each filled slot.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.xingyunluopan
{
	public class UI_TuBiaoKuangZuJian : GComponent
	{
		public const string URL = "ui://8zhxzit9lca8k";

		public GImage m_n71;
		public GLoader m_n69;
		public GTextField m_n70;

		public UI_TuBiaoKuangZuJian()
		{
		}

		public static UI_TuBiaoKuangZuJian CreateInstance()
		{
			return (UI_TuBiaoKuangZuJian)UIPackage.CreateObject("xingyunluopan","图标框组件");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n71 = (GImage)GetChildAt(0);
			m_n69 = (GLoader)GetChildAt(1);
			m_n70 = (GTextField)GetChildAt(2);
		}
	}
}
