/*
 * Wraps an image and a text field from the "下面数值" package item and lets callers set the text.
 */
namespace UI.zhuangbeixiangqing
{
    using FairyGUI;

    public class UI_XiaMianShuZhi : GComponent
    {
        public const string URL = "ui://38nsven696ky5";

        public GImage m_n0;
        public GTextField m_n1;

        public static UI_XiaMianShuZhi CreateInstance()
        {
            return (UI_XiaMianShuZhi) UIPackage.CreateObject("zhuangbeixiangqing", "下面数值");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_n0 = (GImage) base.GetChildAt(0);
            this.m_n1 = (GTextField) base.GetChildAt(1);
        }

        /// <summary>
        /// Requires ConstructFromXML to have run first, since that is where m_n1 is bound.
        /// </summary>
        public void SetContext(string str)
        {
            this.m_n1.text = str;
        }
    }
}
