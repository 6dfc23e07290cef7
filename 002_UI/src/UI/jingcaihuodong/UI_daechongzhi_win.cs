/*
 * Window that only binds eighteen children of its package layout to typed fields by index. It adds
 * no init logic, handlers or texts of its own. Any behavior comes from WindowEx or from outside
 * code that uses these public fields.
 */
using FairyGUI;

namespace UI.jingcaihuodong
{
    public class UI_daechongzhi_win : WindowEx
    {
        public UI_daechongzhi_win()
        {
        }

        public const string URL = "ui://6x0g54g0eifye";

        public GImage m_n3;
        public GImage m_n0;
        public GImage m_n21;
        public FairyGUI.GComponent m_n2;
        public GImage m_n4;
        public GTextField m_n5;
        public GImage m_n6;
        public FairyGUI.GComponent m_n8;
        public FairyGUI.GComponent m_n9;
        public FairyGUI.GComponent m_n10;
        public FairyGUI.GComponent m_n11;
        public FairyGUI.GComponent m_n12;
        public FairyGUI.GComponent m_n13;
        public GTextField m_n14;
        public GTextField m_n15;
        public GTextField m_n16;
        public GTextField m_n17;
        public GList m_n18;

        /// <summary>
        /// The package must map this name to this class, or the cast throws.
        /// </summary>
        public static UI_daechongzhi_win CreateInstance()
        {
            return (UI_daechongzhi_win)UIPackage.CreateObject("jingcaihuodong", "daechongzhi_win");
        }

        /// <summary>
        /// Fields follow child indices 0 to 17, but their numbers do not match the indices; for
        /// example m_n8 is index 7 and m_n18 is index 17. Go by the index when the layout changes.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n3 = (GImage)this.GetChildAt(0);
            m_n0 = (GImage)this.GetChildAt(1);
            m_n21 = (GImage)this.GetChildAt(2);
            m_n2 = (FairyGUI.GComponent)this.GetChildAt(3);
            m_n4 = (GImage)this.GetChildAt(4);
            m_n5 = (GTextField)this.GetChildAt(5);
            m_n6 = (GImage)this.GetChildAt(6);
            m_n8 = (FairyGUI.GComponent)this.GetChildAt(7);
            m_n9 = (FairyGUI.GComponent)this.GetChildAt(8);
            m_n10 = (FairyGUI.GComponent)this.GetChildAt(9);
            m_n11 = (FairyGUI.GComponent)this.GetChildAt(10);
            m_n12 = (FairyGUI.GComponent)this.GetChildAt(11);
            m_n13 = (FairyGUI.GComponent)this.GetChildAt(12);
            m_n14 = (GTextField)this.GetChildAt(13);
            m_n15 = (GTextField)this.GetChildAt(14);
            m_n16 = (GTextField)this.GetChildAt(15);
            m_n17 = (GTextField)this.GetChildAt(16);
            m_n18 = (GList)this.GetChildAt(17);
        }
    }
}
