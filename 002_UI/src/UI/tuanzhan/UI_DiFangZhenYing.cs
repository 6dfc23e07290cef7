/*
 * Binds the "敌方阵营" component's three children by index: an image, a text field and a list. The
 * casts assume the package keeps that child order.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.tuanzhan
{
	public class UI_DiFangZhenYing : GComponent
	{
		public const string URL = "ui://tx5uplpbrhxdd";

		public GImage m_n36;
		public GTextField m_n2;
		public GList m_n38;
		
		public static UI_DiFangZhenYing CreateInstance()
		{
			return (UI_DiFangZhenYing)UIPackage.CreateObject("tuanzhan", "敌方阵营");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n36 = (GImage)GetChildAt(0);
			m_n2 = (GTextField)GetChildAt(1);
			m_n38 = (GList)GetChildAt(2);
		}
	}
}
