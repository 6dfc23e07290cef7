/*
 * One line of suit bonus text. ConstructFromXML binds the single text field, and Init sets its
 * content, which UI_EquipContentForSuit formats for each bonus threshold.
 */
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
#pragma warning disable 0109

namespace UI.zhuangbeigenghuan
{
    public class UI_SuitDetail : GComponent
    {
        public const string URL = "ui://tvj6pi11egt3b";

        public GTextField m_n0;
        public UI_SuitDetail()
        {
        }

        public static UI_SuitDetail CreateInstance()
        {
            return (UI_SuitDetail)UIPackage.CreateObject("zhuangbeigenghuan", "SuitDetail");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_n0 = (GTextField)GetChildAt(0);
        }

        public void Init(string content)
        {
            m_n0.text = content;
        }
    }
}
