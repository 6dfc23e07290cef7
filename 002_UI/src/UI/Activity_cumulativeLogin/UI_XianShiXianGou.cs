/*
 * Wrapper from the Activity_cumulativeLogin package that binds a UI_XianShiXianGouAnNiu button and
 * a text field at child positions 0 and 1. The package must create child 0 as that class for the
 * cast to succeed.
 */
using Welrovo.Util;
using FairyGUI;
using Welrovo.GameData;
using ProtoBuf;
namespace UI.Activity_cumulativeLogin
{
    public class UI_XianShiXianGou : GComponent
    {
        public UI_XianShiXianGouAnNiu m_n30;
		public GTextField m_n23;

        public const string URL = "ui://sya0yfbubmtpq";

        public static UI_XianShiXianGou CreateInstance()
        {
            return (UI_XianShiXianGou)UIPackage.CreateObject("Activity_cumulativeLogin", "限时限购");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_n30 = (UI_XianShiXianGouAnNiu)this.GetChildAt(0);
            m_n23 = (GTextField)this.GetChildAt(1);
        }
    }
}
