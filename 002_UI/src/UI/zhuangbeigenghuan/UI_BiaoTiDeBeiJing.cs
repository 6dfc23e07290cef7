/*
 * A list header item from the zhuangbeigenghuan package. It binds one image and one text field by
 * child index, and UI_ZhuangBeiGengHuan.ShowHead sets the text to label each section of its list.
 */
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
#pragma warning disable 0109

namespace UI.zhuangbeigenghuan
{
    public class UI_BiaoTiDeBeiJing : GComponent
    {
        public const string URL = "ui://tvj6pi11glio6";

        public GImage m_n0;
        public GTextField m_n1;
        public UI_BiaoTiDeBeiJing()
        {
        }

        public static UI_BiaoTiDeBeiJing CreateInstance()
        {
            return (UI_BiaoTiDeBeiJing)UIPackage.CreateObject("zhuangbeigenghuan", "标题的背景");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GTextField)GetChildAt(1);
        }
    }
}
