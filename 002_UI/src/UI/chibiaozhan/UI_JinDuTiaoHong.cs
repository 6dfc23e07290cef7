/*
 * Binds the red progress bar's two images by child index, the second being the fill named m_bar;
 * the preparation window holds one as m_n90.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.chibiaozhan
{
    public class UI_JinDuTiaoHong : GProgressBar
    {
        public const string URL = "ui://3vke29njxi1pd";

        public GImage m_n1;
        public GImage m_bar;

        public static UI_JinDuTiaoHong CreateInstance()
        {
            return (UI_JinDuTiaoHong)UIPackage.CreateObject("chibiaozhan", "进度条红");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (GImage)this.GetChildAt(0);
            m_bar = (GImage)this.GetChildAt(1);
        }
    }
}
