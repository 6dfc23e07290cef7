/*
 * Binds twenty-five text fields of a window that is created by package and item name; it holds no
 * logic of its own and sets no text itself. UI_jiliuguFight_win asks UIManager to open it by the
 * name UI_personalBattleInfo.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.daxinzhanchang
{
    public class UI_personalBattleInfo : WindowEx
    {
        public const string URL = "ui://4w2ewq5efep14";

        public FairyGUI.GTextField m_n1;
        public FairyGUI.GTextField m_n2;
        public FairyGUI.GTextField m_n3;
        public FairyGUI.GTextField m_n4;
        public FairyGUI.GTextField m_n5;
        public FairyGUI.GTextField m_n6;
        public FairyGUI.GTextField m_n7;
        public FairyGUI.GTextField m_n8;
        public FairyGUI.GTextField m_n9;
        public FairyGUI.GTextField m_n10;
        public FairyGUI.GTextField m_n11;
        public FairyGUI.GTextField m_n12;
        public FairyGUI.GTextField m_n13;
        public FairyGUI.GTextField m_n14;
        public FairyGUI.GTextField m_n15;
        public FairyGUI.GTextField m_n16;
        public FairyGUI.GTextField m_n17;
        public FairyGUI.GTextField m_n18;
        public FairyGUI.GTextField m_n19;
        public FairyGUI.GTextField m_n20;
        public FairyGUI.GTextField m_n21;
        public FairyGUI.GTextField m_n22;
        public FairyGUI.GTextField m_n23;
        public FairyGUI.GTextField m_n24;
        public FairyGUI.GTextField m_n25;
        public UI_personalBattleInfo() : base()
        { }
        public static UI_personalBattleInfo CreateInstance()
        {
            // CreateObject looks the item up by package and item name; the cast needs that item
            // bound to this class.
            return (UI_personalBattleInfo)UIPackage.CreateObject("daxinzhanchang", "personalBattleInfo");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // The base call builds the children first, so GetChildAt can only be used after it.
            base.ConstructFromXML(xml);

            // Field numbers are one higher than child indices: m_n1 is child 0 and m_n25 is child
            // 24. Each child must be a text field or the cast throws InvalidCastException, and
            // adding or reordering children in the package shifts every binding.
            m_n1 = (FairyGUI.GTextField)base.GetChildAt(0);
            m_n2 = (FairyGUI.GTextField)base.GetChildAt(1);
            m_n3 = (FairyGUI.GTextField)base.GetChildAt(2);
            m_n4 = (FairyGUI.GTextField)base.GetChildAt(3);
            m_n5 = (FairyGUI.GTextField)base.GetChildAt(4);
            m_n6 = (FairyGUI.GTextField)base.GetChildAt(5);
            m_n7 = (FairyGUI.GTextField)base.GetChildAt(6);
            m_n8 = (FairyGUI.GTextField)base.GetChildAt(7);
            m_n9 = (FairyGUI.GTextField)base.GetChildAt(8);
            m_n10 = (FairyGUI.GTextField)base.GetChildAt(9);
            m_n11 = (FairyGUI.GTextField)base.GetChildAt(10);
            m_n12 = (FairyGUI.GTextField)base.GetChildAt(11);
            m_n13 = (FairyGUI.GTextField)base.GetChildAt(12);
            m_n14 = (FairyGUI.GTextField)base.GetChildAt(13);
            m_n15 = (FairyGUI.GTextField)base.GetChildAt(14);
            m_n16 = (FairyGUI.GTextField)base.GetChildAt(15);
            m_n17 = (FairyGUI.GTextField)base.GetChildAt(16);
            m_n18 = (FairyGUI.GTextField)base.GetChildAt(17);
            m_n19 = (FairyGUI.GTextField)base.GetChildAt(18);
            m_n20 = (FairyGUI.GTextField)base.GetChildAt(19);
            m_n21 = (FairyGUI.GTextField)base.GetChildAt(20);
            m_n22 = (FairyGUI.GTextField)base.GetChildAt(21);
            m_n23 = (FairyGUI.GTextField)base.GetChildAt(22);
            m_n24 = (FairyGUI.GTextField)base.GetChildAt(23);
            m_n25 = (FairyGUI.GTextField)base.GetChildAt(24);
        }
    }
}
