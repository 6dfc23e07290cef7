/*
 * Button from the Activity_cumulativeLogin package whose ConstructFromXML takes controller 0 as
 * m_button and children 0 and 1 as images, all by position, so the package layout must keep that
 * order and those types.
 */
using Welrovo.Util;
using FairyGUI;
using Welrovo.GameData;
using ProtoBuf;
namespace UI.Activity_cumulativeLogin
{
    public class UI_LeiJiXiaoHaoAnNiu : GButton
    {
        public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;

        public const string URL = "ui://sya0yfbuwug610";

        public static UI_LeiJiXiaoHaoAnNiu CreateInstance()
        {
            return (UI_LeiJiXiaoHaoAnNiu)UIPackage.CreateObject("Activity_cumulativeLogin", "累计消耗按钮");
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
