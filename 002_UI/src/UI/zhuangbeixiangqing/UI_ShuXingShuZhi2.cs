/*
 * Binds the eighteen children of the "属性数值2" package item to typed fields by position, exposing
 * them without adding any logic.
 */
namespace UI.zhuangbeixiangqing
{
    using FairyGUI;

    public class UI_ShuXingShuZhi2 : GComponent
    {
        public const string URL = "ui://38nsven676hg9";
        public GImage m_n20;
        public GImage m_n1;
        public GImage m_n2;
        public GImage m_n3;
        public GTextField m_n4;
        public GTextField m_n5;
        public GTextField m_n6;
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GImage m_n10;
        public GImage m_n19;
        public GList m_n21;
        public GLoader m_n24;
        public GLoader m_n25;
        public GLoader m_n26;
        public GLoader m_n27;
        public GTextField m_n28;

        /// <summary>
        /// The cast requires the package item to be bound to this class.
        /// </summary>
        public static UI_ShuXingShuZhi2 CreateInstance()
        {
            return (UI_ShuXingShuZhi2) UIPackage.CreateObject("zhuangbeixiangqing", "属性数值2");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            // m_n20 is child 0, and m_n1 to m_n10 follow at their own numbers.
            this.m_n20 = (GImage) base.GetChildAt(0);
            this.m_n1 = (GImage) base.GetChildAt(1);
            this.m_n2 = (GImage) base.GetChildAt(2);
            this.m_n3 = (GImage) base.GetChildAt(3);
            this.m_n4 = (GTextField) base.GetChildAt(4);
            this.m_n5 = (GTextField) base.GetChildAt(5);
            this.m_n6 = (GTextField) base.GetChildAt(6);
            this.m_n7 = (GImage) base.GetChildAt(7);
            this.m_n8 = (GImage) base.GetChildAt(8);
            this.m_n9 = (GImage) base.GetChildAt(9);
            this.m_n10 = (GImage) base.GetChildAt(10);
            // From here fields skip numbers: m_n19 is child 11, the list m_n21 is child 12, the
            // loaders m_n24 to m_n27 are children 13 to 16 (0x10), and m_n28 is child 17 (0x11).
            this.m_n19 = (GImage) base.GetChildAt(11);
            this.m_n21 = (GList) base.GetChildAt(12);
            this.m_n24 = (GLoader) base.GetChildAt(13);
            this.m_n25 = (GLoader) base.GetChildAt(14);
            this.m_n26 = (GLoader) base.GetChildAt(15);
            this.m_n27 = (GLoader) base.GetChildAt(0x10);
            this.m_n28 = (GTextField) base.GetChildAt(0x11);
        }
    }
}
