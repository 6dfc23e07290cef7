/*
 * Binds a component's children by position: images at 0, 1 and 4, a list at 2 and a text field at
 * 3. The index order does not follow the numeric field names, since m_n4 is child 2 and m_n2 is
 * child 3, so reordering fields by name would break the casts.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;


namespace UI.Activity_vipWelfare
{
    public class UI_VIPFuLiXiaoKuang : FairyGUI.GComponent
    {
        public const string URL = "ui://swbqnm1hyw6p4";

        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GList m_n4;
        public FairyGUI.GTextField m_n2;
        public FairyGUI.GImage m_n5;

        public UI_VIPFuLiXiaoKuang()
            : base()
        {
        }

        public static UI_VIPFuLiXiaoKuang CreateInstance()
        {
            return (UI_VIPFuLiXiaoKuang)UIPackage.CreateObject("Activity_vipWelfare", "VIP福利小框");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)(this.GetChildAt(0));
            m_n1 = (FairyGUI.GImage)(this.GetChildAt(1));
            m_n4 = (FairyGUI.GList)(this.GetChildAt(2));
            m_n2 = (FairyGUI.GTextField)(this.GetChildAt(3));
            m_n5 = (FairyGUI.GImage)(this.GetChildAt(4));
        }
    }
}
