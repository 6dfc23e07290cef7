/*
 * Equipment row button for UI_ZhuangBeiGengHuan. ConstructFromXML binds a controller and nineteen
 * children by index, and the window's ShowItem fills the fields it uses. userEquip carries the
 * EquipInfo the row shows, so the window's item click handler can read its id.
 */
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using ProtoFiles;
#pragma warning disable 0109

namespace UI.zhuangbeigenghuan
{
    public class UI_ZhuangBeiNeiRongKuang : GButton
    {
        public const string URL = "ui://tvj6pi11glio8";

        public Controller m_c1;
        public GImage m_n0;
        public GImage m_n14;
        public GImage m_n17;
        public GImage m_n16;
        public GImage m_n15;
        public GTextField m_n2;
        public GTextField m_n3;
        public GTextField m_n4;
        public GTextField m_n5;
        public GImage m_n6;
        public GList m_n9;
        public GComponent m_n10;
        public GTextField m_n12;
        public GComponent m_n13;
        public GTextField m_n18;
        public GTextField m_n19;
        public GTextField m_n22;
        public GComponent m_n23;
        public GComponent m_n24;

        /// <summary>
        /// Set by ShowItem and null until then. The window's click handler acts only when it is not
        /// null.
        /// </summary>
        public EquipInfo userEquip;

        public UI_ZhuangBeiNeiRongKuang()
        {
        }

        public static UI_ZhuangBeiNeiRongKuang CreateInstance()
        {
            return (UI_ZhuangBeiNeiRongKuang)UIPackage.CreateObject("zhuangbeigenghuan", "装备内容框");
        }

        /// <summary>
        /// The child indices follow the component's layout order, so each cast depends on that
        /// order in the package.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_c1 = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
            m_n14 = (GImage)GetChildAt(1);
            m_n17 = (GImage)GetChildAt(2);
            m_n16 = (GImage)GetChildAt(3);
            m_n15 = (GImage)GetChildAt(4);
            m_n2 = (GTextField)GetChildAt(5);
            m_n3 = (GTextField)GetChildAt(6);
            m_n4 = (GTextField)GetChildAt(7);
            m_n5 = (GTextField)GetChildAt(8);
            m_n6 = (GImage)GetChildAt(9);
            m_n9 = (GList)GetChildAt(10);
            m_n10 = (GComponent)GetChildAt(11);
            m_n12 = (GTextField)GetChildAt(12);
            m_n13 = (GComponent)GetChildAt(13);
            m_n18 = (GTextField)GetChildAt(14);
            m_n19 = (GTextField)GetChildAt(15);
            m_n22 = (GTextField)GetChildAt(16);
            m_n23 = (GComponent)GetChildAt(17);
            m_n24 = (GComponent)GetChildAt(18);
        }

        /// <summary>
        /// Drops the EquipInfo reference once the row is disposed.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            userEquip = null;
        }
    }
}
