/*
 * Binds a plain CommonUI component to an image at position 0 and a loader at position 1 once
 * ConstructFromXML has built it.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.CommonUI;

namespace UI.CommonUI
{
    /// <summary>
    /// Generated from FairyGUI Editor. DON'T EDIT IT BY HAND!!!
    /// </summary>
    public class UI_ShengXingKuang : GComponent
    {
        public const string URL = "ui://2281r6gsg4j04u";

        public GImage m_n0;
        public GLoader m_n2;

        public UI_ShengXingKuang()
        {
        }

        public static UI_ShengXingKuang CreateInstance()
        {
            return (UI_ShengXingKuang)UIPackage.CreateObject("CommonUI", "升星框");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Child lookups depend on the base call having built the component and on the layout
            // keeping this order.
            base.ConstructFromXML(xml);

            m_n0 = (GImage)GetChildAt(0);
            m_n2 = (GLoader)GetChildAt(1);
        }
    }
}
