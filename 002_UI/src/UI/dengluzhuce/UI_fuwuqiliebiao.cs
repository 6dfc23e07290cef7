/**This is an automatically generated class by FairyGUI. Please do not modify it.**/

using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;

namespace UI.dengluzhuce
{
    public class UI_fuwuqiliebiao : GComponent
    {
        public const string URL = "ui://i8bhc4ghz3pu8";

        public GImage m_n0;
        public GComponent m_n1;
        public GTextField m_n2;
        public GComponent m_n5;
        public GTextField m_n6;

        public UI_fuwuqiliebiao()
        {
        }

        public static UI_fuwuqiliebiao CreateInstance()
        {
            return (UI_fuwuqiliebiao)UIPackage.CreateObject("dengluzhuce", "fuwuqiliebiao");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are bound by index in package order: index 0 must be an image, 1 and 3
            // components, and 2 and 4 text fields. Changing the child order or types in the
            // package without updating these indices makes the casts throw InvalidCastException.
            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GComponent)GetChildAt(1);
            m_n2 = (GTextField)GetChildAt(2);
            m_n5 = (GComponent)GetChildAt(3);
            m_n6 = (GTextField)GetChildAt(4);
        }
    }
}
