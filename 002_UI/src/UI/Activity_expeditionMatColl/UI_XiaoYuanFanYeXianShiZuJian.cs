/*
 * Binds a one-image component from the Activity_expeditionMatColl package; ConstructFromXML stores
 * child 0 as a GImage, so the component must keep an image first.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.Activity_expeditionMatColl
{
	public class UI_XiaoYuanFanYeXianShiZuJian : GComponent
	{
		public const string URL = "ui://s4rq4p7xh1v15";

		public GImage m_n0;

		public static UI_XiaoYuanFanYeXianShiZuJian CreateInstance()
		{
			return (UI_XiaoYuanFanYeXianShiZuJian)UIPackage.CreateObject("Activity_expeditionMatColl", "小圆翻页显示组件");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
		}
	}
}
