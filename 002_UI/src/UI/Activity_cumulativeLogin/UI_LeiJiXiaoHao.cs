/*
 * Wrapper from the Activity_cumulativeLogin package that binds a UI_LeiJiXiaoHaoAnNiu button and a
 * text field at children 0 and 1. The explicit casts fail if the package's child order or types
 * differ.
 */
using Welrovo.Util;
using FairyGUI;
using Welrovo.GameData;
using ProtoBuf;
namespace UI.Activity_cumulativeLogin
{
    public class UI_LeiJiXiaoHao : GComponent
    {
        public UI_LeiJiXiaoHaoAnNiu m_n31;
		public GTextField m_n23;

        public const string URL = "ui://sya0yfbuwug611";

        public static UI_LeiJiXiaoHao CreateInstance()
        {
            return (UI_LeiJiXiaoHao)UIPackage.CreateObject("Activity_cumulativeLogin", "累计消耗");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_n31 = (UI_LeiJiXiaoHaoAnNiu)this.GetChildAt(0);
            m_n23 = (GTextField)this.GetChildAt(1);
        }
    }
}
