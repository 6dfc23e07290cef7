/*
 * Wrapper from the Activity_cumulativeLogin package that pairs a UI_LeiJiDengLuAnNiu button at
 * child 0 with a text field at child 1, bound by position in ConstructFromXML; reordering the
 * package's children breaks the casts.
 */
using Welrovo.Util;
using FairyGUI;
using Welrovo.GameData;
using ProtoBuf;
namespace UI.Activity_cumulativeLogin
{
    public class UI_LeiJiDengLu : GComponent
    {
        public UI_LeiJiDengLuAnNiu m_n27;
		public GTextField m_n23;

        public const string URL = "ui://sya0yfbubmtp9";

        public static UI_LeiJiDengLu CreateInstance()
        {
            return (UI_LeiJiDengLu)UIPackage.CreateObject("Activity_cumulativeLogin", "累计登录");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_n27 = (UI_LeiJiDengLuAnNiu)this.GetChildAt(0);
            m_n23 = (GTextField)this.GetChildAt(1);
        }
    }
}
