/*
 * Binds the dailyLogin panel of the Activity_dailyLogin package and fills its three text fields
 * with localized strings. ConstructFromXML caches thirteen children by index; OnEnter must run
 * after that, since it writes through m_n4, m_n12 and m_n13.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.Activity_dailyLogin
{
	public class UI_dailyLogin : GComponent
	{
		public const string URL = "ui://sa6czi3hcd5d0";

		public GImage m_n1;
		public GImage m_n2;
		public GImage m_n3;
		public GTextField m_n4;
		public GImage m_n5;
		public GImage m_n18;
		public GImage m_n6;
		public GList m_n7;
		public GImage m_n8;
		public GImage m_n11;
		public GTextField m_n12;
		public GTextField m_n13;
		public GComponent m_n17;

		public static UI_dailyLogin CreateInstance()
		{
			return (UI_dailyLogin)UIPackage.CreateObject("Activity_dailyLogin", "dailyLogin");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n1 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
			m_n3 = (GImage)GetChildAt(2);
			m_n4 = (GTextField)GetChildAt(3);
			m_n5 = (GImage)GetChildAt(4);
			m_n18 = (GImage)GetChildAt(5);
			m_n6 = (GImage)GetChildAt(6);
			m_n7 = (GList)GetChildAt(7);
			m_n8 = (GImage)GetChildAt(8);
			m_n11 = (GImage)GetChildAt(9);
			m_n12 = (GTextField)GetChildAt(10);
			m_n13 = (GTextField)GetChildAt(11);
			m_n17 = (GComponent)GetChildAt(12);
		}

		/// <summary>
		/// Only sets text: it subscribes to no events and loads no data, so calling it again simply
		/// rewrites the same three localized strings.
		/// </summary>
		public void OnEnter()
		{
			m_n4.text = common.getLanguageString("@NewBieActivitiesExplain");
			m_n12.text = common.getLanguageString("@xinshoudes");
			m_n13.text = common.getLanguageString("@xinshoudes1");
		}
	}
}
