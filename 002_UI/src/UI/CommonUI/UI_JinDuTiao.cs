/*
 * Progress display built around the UI_JinDuTiao1 bar at child index 0, plus two images. SetValue
 * writes an integer straight into that bar's value, which GProgressBar shows relative to its max.
 */
using UnityEngine;
using FairyGUI;

namespace UI.CommonUI
{
    public class UI_JinDuTiao : GComponent
    {
        public UI_JinDuTiao1 m_n4;
		public GImage m_n0;
		public GImage m_n2;

        public const string URL = "ui://2281r6gsg4j04s";

        public static UI_JinDuTiao CreateInstance()
		{
			return (UI_JinDuTiao)UIPackage.CreateObject("CommonUI", "进度条");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_n4 = (UI_JinDuTiao1)GetChildAt(0);
			m_n0 = (GImage)GetChildAt(1);
			m_n2 = (GImage)GetChildAt(2);
		}

        public void SetValue( int value)
        {
            m_n4.value = value;
        }
    }
}
