/*
 * Binds the blue progress bar's background and m_bar fill images by child index; the preparation
 * window holds one as its m_n91 child.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.chibiaozhan
{
	public class UI_JinDuTiaoLan : GProgressBar
	{
        public const string URL = "ui://3vke29njxi1pg";

        public GImage m_n1;
        public GImage m_bar;

        public static UI_JinDuTiaoLan CreateInstance()
        {
            return (UI_JinDuTiaoLan)UIPackage.CreateObject("chibiaozhan", "进度条蓝");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (GImage)this.GetChildAt(0);
            m_bar = (GImage)this.GetChildAt(1);
        }
	}
}
