/*
 * Binds a FairyGUI button component from the Activity_cumulativeLogin package: CreateInstance
 * builds it by package and component name, and ConstructFromXML caches its first controller and
 * first two images by index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.Activity_cumulativeLogin
{
	public class UI_XianShiXianGouAnNiu : GButton
	{
		public const string URL = "ui://sya0yfbuwug6u";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

		public static UI_XianShiXianGouAnNiu CreateInstance()
		{
			return (UI_XianShiXianGouAnNiu)UIPackage.CreateObject("Activity_cumulativeLogin", "限时限购按钮");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_button = GetControllerAt(0);
			m_n1 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
		}
	}
}
