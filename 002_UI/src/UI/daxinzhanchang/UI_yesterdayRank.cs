/*
 * Binds the children of a window that UI_jiliugu_win asks UIManager to open by name, and only when
 * the last rank list has entries; it fills nothing itself.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.daxinzhanchang
{
    public class UI_yesterdayRank : WindowEx
    {
        public const string URL = "ui://4w2ewq5efep15";

        public FairyGUI.GTextField m_n0;
        public FairyGUI.GComponent m_n1;
        public FairyGUI.GList m_n2;
        public FairyGUI.GTextField m_n3;
        public FairyGUI.GTextField m_n4;
        public FairyGUI.GTextField m_n5;
        public FairyGUI.GTextField m_n6;
        public FairyGUI.GTextField m_n7;
        public FairyGUI.GTextField m_n8;
        public FairyGUI.GTextField m_n9;
        public UI_yesterdayRank() : base()
        { }
        public static UI_yesterdayRank CreateInstance()
        {
            return (UI_yesterdayRank)UIPackage.CreateObject("daxinzhanchang", "yesterdayRank");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Bound by child index 0 to 9 in order; m_n1 must be a component, m_n2 a list and the
            // rest text fields, or the cast throws InvalidCastException.
            m_n0 = (FairyGUI.GTextField)base.GetChildAt(0);
            m_n1 = (FairyGUI.GComponent)base.GetChildAt(1);
            m_n2 = (FairyGUI.GList)base.GetChildAt(2);
            m_n3 = (FairyGUI.GTextField)base.GetChildAt(3);
            m_n4 = (FairyGUI.GTextField)base.GetChildAt(4);
            m_n5 = (FairyGUI.GTextField)base.GetChildAt(5);
            m_n6 = (FairyGUI.GTextField)base.GetChildAt(6);
            m_n7 = (FairyGUI.GTextField)base.GetChildAt(7);
            m_n8 = (FairyGUI.GTextField)base.GetChildAt(8);
            m_n9 = (FairyGUI.GTextField)base.GetChildAt(9);
        }
    }
}
