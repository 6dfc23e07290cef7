/*
 * Binds this second red progress bar's images by child index; the preparation window uses it as
 * m_n96, the HP bar whose value CurRemainBlood sets as a percentage.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.chibiaozhan
{
	public class UI_JinDuTiaoHong2 : GProgressBar
	{
        public const string URL = "ui://3vke29njxi1pj";

        public GImage m_n1;
        public GImage m_bar;

        public static UI_JinDuTiaoHong2 CreateInstance()
        {
            return (UI_JinDuTiaoHong2)UIPackage.CreateObject("chibiaozhan", "进度条红2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (GImage)this.GetChildAt(0);
            m_bar = (GImage)this.GetChildAt(1);
        }
	}
}
