/*
 * Container from the Activity_cumulativeLogin package that binds two images, three UI_LeiJiDengLu
 * entries, a UI_BaoShiGongFang, a UI_XianShiXianGou and a UI_LeiJiXiaoHao by child index. The
 * typed casts succeed only if the package creates children 2 to 7 as those classes, whose own
 * ConstructFromXML then binds their inner parts.
 */
using Welrovo.Util;
using FairyGUI;
using Welrovo.GameData;
using ProtoBuf;
namespace UI.Activity_cumulativeLogin
{
    public class UI_HuoDongTuBiaoXiaLan : GComponent
    {
        public GImage m_n24;
		public GImage m_n36;
		public UI_LeiJiDengLu m_n27;
		public UI_LeiJiDengLu m_n30;
		public UI_LeiJiDengLu m_n32;
		public UI_BaoShiGongFang m_n38;
		public UI_XianShiXianGou m_n39;
		public UI_LeiJiXiaoHao m_n40;

        public const string URL = "ui://sya0yfbubmtpa";

        public static UI_HuoDongTuBiaoXiaLan CreateInstance()
        {
            return (UI_HuoDongTuBiaoXiaLan)UIPackage.CreateObject("Activity_cumulativeLogin", "活动图标下栏");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_n24 = (GImage)this.GetChildAt(0);
            m_n36 = (GImage)this.GetChildAt(1);
            m_n27 = (UI_LeiJiDengLu)this.GetChildAt(2);
            m_n30 = (UI_LeiJiDengLu)this.GetChildAt(3);
            m_n32 = (UI_LeiJiDengLu)this.GetChildAt(4);
            m_n38 = (UI_BaoShiGongFang)this.GetChildAt(5);
            m_n39 = (UI_XianShiXianGou)this.GetChildAt(6);
            m_n40 = (UI_LeiJiXiaoHao)this.GetChildAt(7);
        }
    }
}
