/*
 * Wraps a CommonUI component made of a loader and a text field. After ConstructFromXML binds both
 * by index, Init writes the given string into the text field.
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
    public class UI_LanSeBiaoQian : GComponent
    {
        public const string URL = "ui://2281r6gsqqkf4v";

        public GLoader m_n3;
        public GTextField m_n2;

        public UI_LanSeBiaoQian()
        {
        }

        public static UI_LanSeBiaoQian CreateInstance()
        {
            return (UI_LanSeBiaoQian)UIPackage.CreateObject("CommonUI", "蓝色标签");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n3 = (GLoader)GetChildAt(0);
            m_n2 = (GTextField)GetChildAt(1);
        }

        public void Init(string content)
        {
            // Needs ConstructFromXML to have run first, since m_n2 is null before that.
            m_n2.text = content;
        }
    }
}
