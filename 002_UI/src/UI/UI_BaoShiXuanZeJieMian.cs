/*
 * Binds the eight children of the gem selection layout, by child order, to typed fields once
 * FairyGUI builds it from the Activity_gemCompound package; it has no behavior of its own.
 */
using UnityEngine;
using FairyGUI;


namespace UI
{
    namespace Activity_gemCompound
    {
        public class UI_BaoShiXuanZeJieMian : GComponent
        {
            public const string URL = "ui://scohpm2nh1v1b";

            public GImage m_n120;
            public GImage m_n183;
            public GImage m_n105;
            public GImage m_n106;
            public GImage m_n107;
            public GTextField m_n113;
            public GComponent m_n177;
            public GList m_n182;
            public UI_BaoShiXuanZeJieMian()
            {

            }

            public static UI_BaoShiXuanZeJieMian CreateInstance()
            {
                return (UI_BaoShiXuanZeJieMian)UIPackage.CreateObject("Activity_gemCompound", "宝石选择界面");
            }

            /// <summary>
            /// The indices follow the layout's child order, so m_n183 sits at index 1 here, and
            /// moving a child in the layout means updating these casts.
            /// </summary>
            public override void ConstructFromXML(FairyGUI.Utils.XML xml)
            {
                base.ConstructFromXML(xml);

                m_n120 = (GImage)GetChildAt(0);
                m_n183 = (GImage)GetChildAt(1);
                m_n105 = (GImage)GetChildAt(2);
                m_n106 = (GImage)GetChildAt(3);
                m_n107 = (GImage)GetChildAt(4);
                m_n113 = (GTextField)GetChildAt(5);
                m_n177 = (GComponent)GetChildAt(6);
                m_n182 = (GList)GetChildAt(7);
            }
        }
    }
}
