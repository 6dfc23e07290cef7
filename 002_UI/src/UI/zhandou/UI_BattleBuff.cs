/*
 * Binds the "zhandou" package's BattleBuff component, with ten images and one transition, to
 * fields in ConstructFromXML. Nothing in this class plays m_t0, so starting the effect is left to
 * the code that holds the instance.
 */
using FairyGUI;
using Welrovo.Util;
using Welrovo.GameData;
using ProtoFiles;
using UI;
using UI.CommonUI;

namespace UI.zhandou
{
    public class UI_BattleBuff : FairyGUI.GComponent
    {
        public const string URL = "ui://iode2at5iupy14";

        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n3;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GImage m_n4;
        public FairyGUI.GImage m_n5;
        public FairyGUI.GImage m_n6;
        public FairyGUI.GImage m_n7;
        public FairyGUI.GImage m_n8;
        public FairyGUI.GImage m_n9;
        public FairyGUI.Transition m_t0;

        public static UI_BattleBuff CreateInstance()
        {
            return (UI_BattleBuff)UIPackage.CreateObject("zhandou", "BattleBuff");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Fields follow child order, not their numbers: m_n3 is index 2 and m_n2 is index 3,
            // so a layout reorder shifts these casts.
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            m_n3 = (FairyGUI.GImage)GetChildAt(2);
            m_n2 = (FairyGUI.GImage)GetChildAt(3);
            m_n4 = (FairyGUI.GImage)GetChildAt(4);
            m_n5 = (FairyGUI.GImage)GetChildAt(5);
            m_n6 = (FairyGUI.GImage)GetChildAt(6);
            m_n7 = (FairyGUI.GImage)GetChildAt(7);
            m_n8 = (FairyGUI.GImage)GetChildAt(8);
            m_n9 = (FairyGUI.GImage)GetChildAt(9);
            m_t0 = GetTransitionAt(0);
        }
    }
}
