/*
 * Button from the chibiaozhan package's liaotian item; ConstructFromXML binds its two images and
 * its text field by child index, following that component's child order.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.chibiaozhan
{
	public class UI_liaotian : GButton
	{
		public const string URL = "ui://3vke29njf2nvs";

		public GImage m_n9;
		public GImage m_n10;
		public GTextField m_n1;

		public static UI_liaotian CreateInstance()
		{
			return (UI_liaotian)UIPackage.CreateObject("chibiaozhan","liaotian");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n9 = (GImage)GetChildAt(0);
			m_n10 = (GImage)GetChildAt(1);
			m_n1 = (GTextField)GetChildAt(2);
		}
	}
}
