/*
 * Window that only binds its thirteen children to typed fields by index. OnInit calls an InitUi
 * with an empty body, and Dispose only calls the base. OnClose opens the activity list window by
 * name, but nothing in this class attaches it to a control.
 */
using FairyGUI;
using Welrovo.Game;


namespace UI.jingcaihuodong
{
    public class UI_XinShouHuoDong_win : WindowEx
    {
        public UI_XinShouHuoDong_win()
        {
        }

        public const string URL = "ui://6x0g54g0m9dsp";

        public GImage m_n1;
        public GImage m_n10;
        public GImage m_n2;
        public GTextField m_n6;
        public GImage m_n44;
        public GImage m_n36;
        public GImage m_n11;
        public GList m_n20;
        public GImage m_n4;
        public UI.jingcaihuodong.UI_VIPxiaokuang m_n14;
        public GImage m_n43;
        public GTextField m_n32;
        public GTextField m_n35;

        /// <summary>
        /// The cast holds only if the package maps this name to this class.
        /// </summary>
        public static UI_XinShouHuoDong_win CreateInstance()
        {
            return (UI_XinShouHuoDong_win)UIPackage.CreateObject("jingcaihuodong", "新手活动_win");
        }

        /// <summary>
        /// Indices 0 to 12 follow the layout's child order; note that field names do not equal
        /// indices, for example m_n44 is index 4.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (GImage)this.GetChildAt(0);
            m_n10 = (GImage)this.GetChildAt(1);
            m_n2 = (GImage)this.GetChildAt(2);
            m_n6 = (GTextField)this.GetChildAt(3);
            m_n44 = (GImage)this.GetChildAt(4);
            m_n36 = (GImage)this.GetChildAt(5);
            m_n11 = (GImage)this.GetChildAt(6);
            m_n20 = (GList)this.GetChildAt(7);
            m_n4 = (GImage)this.GetChildAt(8);
            m_n14 = (UI.jingcaihuodong.UI_VIPxiaokuang)this.GetChildAt(9);
            m_n43 = (GImage)this.GetChildAt(10);
            m_n32 = (GTextField)this.GetChildAt(11);
            m_n35 = (GTextField)this.GetChildAt(12);
        }
        protected override void OnInit()
        {
            base.OnInit();
            InitUi();
        }
        public override void Dispose()
        {
            base.Dispose();
        }

        private void InitUi()
        {
        }

        /// <summary>
        /// Has no caller inside this class.
        /// </summary>
        void OnClose()
        {
            UIManager.Instance.OpenWindow("UI_jingcaihuodong_win");
        }
    }
}
