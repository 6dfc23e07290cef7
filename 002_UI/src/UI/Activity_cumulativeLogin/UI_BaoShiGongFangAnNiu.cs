/*
 * Button from the Activity_cumulativeLogin package. ConstructFromXML binds its first controller
 * and its first two children as images by position, so the package must keep that order and those
 * types for the casts to succeed.
 */
using Welrovo.Util;
using FairyGUI;
using Welrovo.GameData;
using ProtoBuf;
namespace UI.Activity_cumulativeLogin
{
    public class UI_BaoShiGongFangAnNiu : GButton
    {
        public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

        public const string URL = "ui://sya0yfbubmtpj";

        public static UI_BaoShiGongFangAnNiu CreateInstance()
        {
            return (UI_BaoShiGongFangAnNiu)UIPackage.CreateObject("Activity_cumulativeLogin", "宝石工坊按钮");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = this.GetControllerAt(0);
            m_n1 = (GImage)this.GetChildAt(0);
            m_n2 = (GImage)this.GetChildAt(1);
        }
    }
}
