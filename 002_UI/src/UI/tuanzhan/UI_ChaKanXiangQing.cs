/*
 * Binds the nine children of the tuanzhan 查看详情 component to typed fields by child index, with the
 * enemy lineup at child 1 and the reward panel at child 5 typed as their own components.
 * UI_ChaKanXiangQing_win uses the same indices and types as a window and adds the behavior.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using ProtoBuf;
using ProtoFiles;
using Welrovo.Util;

namespace UI.tuanzhan
{
    public class UI_ChaKanXiangQing : GComponent
    {
        public const string URL = "ui://tx5uplpbrhxda";

        public GImage m_n4;
        public UI_DiFangZhenYing m_n22;
        public GImage m_n2;
        public GImage m_n3;
        public GTextField m_n24;
        public UI_GaiLuHuoDe m_n25;
        public GComponent m_n26;
        public GTextField m_n27;

        public GComponent m_n40;

        public static UI_ChaKanXiangQing CreateInstance()
        {
            return (UI_ChaKanXiangQing)UIPackage.CreateObject("tuanzhan", "查看详情");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n4 = (GImage)GetChildAt(0);
            m_n22 = (UI_DiFangZhenYing)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n3 = (GImage)GetChildAt(3);
            m_n24 = (GTextField)GetChildAt(4);
            m_n25 = (UI_GaiLuHuoDe)GetChildAt(5);
            m_n26 = (GComponent)GetChildAt(6);
            m_n27 = (GTextField)GetChildAt(7);
            // m_n40 is child 8, though it is declared apart from the others, and a child of the
            // wrong type makes its cast throw.
            m_n40 = (GComponent)GetChildAt(8);
        }
    }
}
