/*
 * Progress-bar component from CommonUI. ConstructFromXML runs the GProgressBar setup first, then
 * binds its three images by child index, the second of which is stored as m_bar.
 */
using UnityEngine;
using FairyGUI;

namespace UI.CommonUI
{
    public class UI_JinDuTiao1 : GProgressBar
    {
        public GImage m_n1;
		public GImage m_bar;
		public GImage m_n3;

        public const string URL = "ui://2281r6gsw4pa4z";

        public static UI_JinDuTiao1 CreateInstance()
		{
			return (UI_JinDuTiao1)UIPackage.CreateObject("CommonUI", "进度条1");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_n1 = (GImage)GetChildAt(0);
			m_bar = (GImage)GetChildAt(1);
			m_n3 = (GImage)GetChildAt(2);
		}
    }
}
