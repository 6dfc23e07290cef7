/*
 * Wrapper created from the Activity_cumulativeLogin package that binds a UI_BaoShiGongFangAnNiu
 * button and a text field by child position. The casts throw InvalidCastException if the package's
 * child order or types change.
 */
using Welrovo.Util;
using FairyGUI;
using Welrovo.GameData;
using ProtoBuf;
namespace UI.Activity_cumulativeLogin
{
    public class UI_BaoShiGongFang : GComponent
    {
        public UI_BaoShiGongFangAnNiu m_n29;
		public GTextField m_n23;

        public const string URL = "ui://sya0yfbubmtpe";

        public static UI_BaoShiGongFang CreateInstance()
        {
            return (UI_BaoShiGongFang)UIPackage.CreateObject("Activity_cumulativeLogin", "宝石工坊");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_n29 = (UI_BaoShiGongFangAnNiu)this.GetChildAt(0);
            m_n23 = (GTextField)this.GetChildAt(1);
        }
    }
}
