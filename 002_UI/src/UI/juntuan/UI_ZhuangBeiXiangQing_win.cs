/*
 * FairyGUI window class that is built from a package item. It binds its nineteen children, images,
 * text fields, two sub-components and one graph, into public fields by child index. It has no
 * logic of its own beyond this binding; whatever code opens the window fills the fields.
 */
using FairyGUI;

namespace UI.juntuan
{
    public class UI_ZhuangBeiXiangQing_win : WindowEx
    {

        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GComponent m_n3;
        public GTextField m_n4;
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GImage m_n10;
        public GImage m_n11;
        public GGraph m_n20;
        public GImage m_n12;
        public GTextField m_n13;
        public GTextField m_n15;
        public GComponent m_n18;
        public GTextField m_n19;
        public GTextField m_n21;
        public GTextField m_n22;
        public GTextField m_n23;
        public const string URL = "ui://upo8phdpsdxfo";

        public static UI_ZhuangBeiXiangQing_win CreateInstance()
        {
            // The cast needs the package item to be bound to this class, or it throws
            // InvalidCastException.
            return (UI_ZhuangBeiXiangQing_win)UIPackage.CreateObject("juntuan", "装备详情_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Fields follow child order, not their numbers. For example, m_n7 is child 5 and the
            // graph m_n20 is child 10, between m_n11 and m_n12. Any change in layout order breaks
            // these casts.
            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n3 = (GComponent)GetChildAt(3);
            m_n4 = (GTextField)GetChildAt(4);
            m_n7 = (GImage)GetChildAt(5);
            m_n8 = (GImage)GetChildAt(6);
            m_n9 = (GImage)GetChildAt(7);
            m_n10 = (GImage)GetChildAt(8);
            m_n11 = (GImage)GetChildAt(9);
            m_n20 = (GGraph)GetChildAt(10);
            m_n12 = (GImage)GetChildAt(11);
            m_n13 = (GTextField)GetChildAt(12);
            m_n15 = (GTextField)GetChildAt(13);
            m_n18 = (GComponent)GetChildAt(14);
            m_n19 = (GTextField)GetChildAt(15);
            m_n21 = (GTextField)GetChildAt(16);
            m_n22 = (GTextField)GetChildAt(17);
            m_n23 = (GTextField)GetChildAt(18);
        }
    }
}
