/*
 * Binds a component's six children by position: a loader at index 0 and images at 1 to 5. The
 * order must match the component layout, because each cast throws InvalidCastException if a child
 * of another type sits at that index. CreateInstance builds it by package and component name.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.Activity_vipWelfare
{
    public class UI_VIPxiaokuang : FairyGUI.GComponent
    {
        public const string URL = "ui://swbqnm1hyw6p2";

        public FairyGUI.GLoader m_n6;
        public FairyGUI.GImage m_n7;
        public FairyGUI.GImage m_n8;
        public FairyGUI.GImage m_n9;
        public FairyGUI.GImage m_n10;
        public FairyGUI.GImage m_n11;

        public UI_VIPxiaokuang()
            : base()
        {
        }

        public static UI_VIPxiaokuang CreateInstance()
        {
            return (UI_VIPxiaokuang)UIPackage.CreateObject("Activity_vipWelfare", "VIPxiaokuang");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n6 = (FairyGUI.GLoader)(this.GetChildAt(0));
            m_n7 = (FairyGUI.GImage)(this.GetChildAt(1));
            m_n8 = (FairyGUI.GImage)(this.GetChildAt(2));
            m_n9 = (FairyGUI.GImage)(this.GetChildAt(3));
            m_n10 = (FairyGUI.GImage)(this.GetChildAt(4));
            m_n11 = (FairyGUI.GImage)(this.GetChildAt(5));
        }
    }
}
