/*
 * Button subclass from the Activity_cumulativeLogin package that binds controller 0 and children 0
 * and 1 as images. Binding is positional, so a change in the package's child order or types makes
 * these casts throw.
 */
using Welrovo.Util;
using FairyGUI;
using Welrovo.GameData;
using ProtoBuf;
namespace UI.Activity_cumulativeLogin
{
    public class UI_LeiJiDengLuAnNiu : GButton
    {
        public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

        public const string URL = "ui://sya0yfbubmtpl";

        public static UI_LeiJiDengLuAnNiu CreateInstance()
        {
            return (UI_LeiJiDengLuAnNiu)UIPackage.CreateObject("Activity_cumulativeLogin", "累计登陆按钮");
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
