/*
 * Binds the "zhandou" package's BattleHit component, with six images and one transition, to
 * fields. It has no behaviour of its own, and m_t0 is not played here.
 */
using FairyGUI;
using Welrovo.Util;
using Welrovo.GameData;
using ProtoFiles;
using UI;
using UI.CommonUI;

namespace UI.zhandou
{
    public class UI_BattleHit : FairyGUI.GComponent
    {
        public const string URL = "ui://iode2at5iupy1f";

        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GImage m_n3;
        public FairyGUI.GImage m_n4;
        public FairyGUI.GImage m_n5;
        public FairyGUI.Transition m_t0;

        public static UI_BattleHit CreateInstance()
        {
            return (UI_BattleHit)UIPackage.CreateObject("zhandou", "BattleHit");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Each field is cast from a fixed index, so the layout must keep six images at
            // positions 0 to 5.
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            m_n2 = (FairyGUI.GImage)GetChildAt(2);
            m_n3 = (FairyGUI.GImage)GetChildAt(3);
            m_n4 = (FairyGUI.GImage)GetChildAt(4);
            m_n5 = (FairyGUI.GImage)GetChildAt(5);
            m_t0 = GetTransitionAt(0);
        }
    }
}
