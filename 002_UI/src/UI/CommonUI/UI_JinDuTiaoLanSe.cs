/*
 * Two-image progress bar from the CommonUI package. After the base GProgressBar is built, the
 * images at indices 0 and 1 are stored, the second as m_bar.
 */
using UnityEngine;
using FairyGUI;

namespace UI.CommonUI
{
    public class UI_JinDuTiaoLanSe : GProgressBar
    {
        public GImage m_n1;
		public GImage m_bar;

        public const string URL = "ui://2281r6gshajk4o";

        public static UI_JinDuTiaoLanSe CreateInstance()
		{
			return (UI_JinDuTiaoLanSe)UIPackage.CreateObject("CommonUI", "进度条蓝色");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_n1 = (GImage)GetChildAt(0);
			m_bar = (GImage)GetChildAt(1);
		}
    }
}
