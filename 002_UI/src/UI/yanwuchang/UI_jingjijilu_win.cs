/*
 * Binds the record window's six children to typed fields by child index and creates the window
 * from the yanwuchang package. The Behaviour part uses m_n3 as the title, m_n4 as the record list
 * and m_n5 as the close button.
 */
using FairyGUI;

namespace UI.yanwuchang
{
    public partial class UI_jingjijilu_win : WindowEx
    {
        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GTextField m_n3;
        public GList m_n4;
        public GComponent m_n5;
        public const string URL = "ui://hnh0hmj0ok226";
        public static UI_jingjijilu_win CreateInstance()
        {
            return (UI_jingjijilu_win)UIPackage.CreateObject("yanwuchang", "jingjijilu_win");
        }

        /// <summary>
        /// The field order must follow the editor's child order, or the casts throw.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n3 = (GTextField)GetChildAt(3);
            m_n4 = (GList)GetChildAt(4);
            m_n5 = (GComponent)GetChildAt(5);
        }
    }
}
