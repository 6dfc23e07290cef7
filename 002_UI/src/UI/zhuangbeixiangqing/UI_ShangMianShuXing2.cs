/*
 * Binds an image and two text fields, children 0 to 2 of the "上面属性2" package item, to typed
 * fields.
 */
namespace UI.zhuangbeixiangqing
{
    using FairyGUI;
    using UI;

    public class UI_ShangMianShuXing2 : GComponent
    {
        public const string URL = "ui://38nsven676hg8";

        public GImage m_n0;
        public GTextField m_n1;
        public GTextField m_n2;

        public static UI_ShangMianShuXing2 CreateInstance()
        {
            return (UI_ShangMianShuXing2) UIPackage.CreateObject("zhuangbeixiangqing", "上面属性2");
        }

        /// <summary>
        /// A child of a different type at any of these positions makes its cast throw.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_n0 = (GImage) base.GetChildAt(0);
            this.m_n1 = (GTextField) base.GetChildAt(1);
            this.m_n2 = (GTextField) base.GetChildAt(2);
        }
    }
}
