/*
 * One label/value row in a mount attribute list. UI_BaseAttrs fills it through Init.
 */
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using System.Text;

namespace UI.Mount
{
    public class UI_AttrItem : GComponent
    {
        public const string URL = "ui://vblc9sy0uuxl2";

        public GTextField m_n1;
        public GTextField m_n2;

        public UI_AttrItem()
        {
        }

        public static UI_AttrItem CreateInstance()
        {
            return (UI_AttrItem)UIPackage.CreateObject("Mount", "AttrItem");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            this.m_n1 = (GTextField)this.GetChildAt(0);
            this.m_n2 = (GTextField)this.GetChildAt(1);
        }

        public void Init(string name , string numText , bool needGray = false)
        {
            // The label is the name plus a colon. Example: name Speed gives "Speed:".
            StringBuilder sb = new StringBuilder(name);
            sb.Append(":");
            m_n1.text = sb.ToString();
            this.m_n2.text = numText;

            // Gray rows show both texts in gray. Otherwise the label is white and the value is
            // Color(1, 0.75, 0), since 3 / 4f is float division. The colours are set on every
            // call, so a pooled row never keeps an earlier gray.
            if (needGray)
            {
                m_n1.color = Color.gray;
                m_n2.color = Color.gray;
            }
            else
            {
                m_n1.color = Color.white;
                m_n2.color = new Color(1, 3 / 4f, 0);
            }
        }
    }
}
