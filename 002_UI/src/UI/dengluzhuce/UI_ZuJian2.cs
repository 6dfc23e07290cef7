/**This is an automatically generated class by FairyGUI. Please do not modify it.**/

using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;

namespace UI.dengluzhuce
{
    public class UI_ZuJian2 : GButton
    {
        public const string URL = "ui://i8bhc4ghk61zs";

        public GImage m_n1;
        /// <summary>
        /// UI_dengluzhuce2 shows this image only on the currently selected area button.
        /// </summary>
        public GImage m_n3;
        public GTextField m_n2;

        /// <summary>
        /// Inclusive 1-based server range set by UI_dengluzhuce2.OnInit, for example 21 and 30 for
        /// the third area; end is not clamped to the server count.
        /// </summary>
        public int start = 0;
        public int end = 0;

        public UI_ZuJian2()
        {
        }

        public static UI_ZuJian2 CreateInstance()
        {
            return (UI_ZuJian2)UIPackage.CreateObject("dengluzhuce", "组件2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (GImage)GetChildAt(0);
            m_n3 = (GImage)GetChildAt(1);
            m_n2 = (GTextField)GetChildAt(2);
        }
    }
}
