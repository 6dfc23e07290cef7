/*
 * Binds four text fields of a rank row component that is created by package and item name; it has
 * no behavior of its own.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.daxinzhanchang
{
    public class UI_rankItem : GComponent
    {
        public const string URL = "ui://4w2ewq5efep16";

        public FairyGUI.GTextField m_n0;
        public FairyGUI.GTextField m_n2;
        public FairyGUI.GTextField m_n3;
        public FairyGUI.GTextField m_n4;
        public UI_rankItem() : base()
        { }
        public static UI_rankItem CreateInstance()
        {
            return (UI_rankItem)UIPackage.CreateObject("daxinzhanchang", "rankItem");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Bound by child index: m_n0 is child 0, then m_n2, m_n3 and m_n4 are children 1 to 3,
            // so the field numbers skip 1.
            m_n0 = (FairyGUI.GTextField)base.GetChildAt(0);
            m_n2 = (FairyGUI.GTextField)base.GetChildAt(1);
            m_n3 = (FairyGUI.GTextField)base.GetChildAt(2);
            m_n4 = (FairyGUI.GTextField)base.GetChildAt(3);
        }
    }
}
