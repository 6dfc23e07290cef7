/*
 * A tip component made of an image and a list. Init sets sortingOrder to 4 and clears the text of
 * the list's first entry.
 */
using System;
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using Welrovo.GameData;

namespace UI.Info
{
    public class UI_ViewTip : GComponent
    {           
        public const string URL = "ui://3q3c5niblxst8";

        public GImage m_n2;
        public GList m_n3;
        public UI_ViewTip()
        {
        }

        public static UI_ViewTip CreateInstance()
        {
            return (UI_ViewTip)UIPackage.CreateObject("Info", "ViewTip");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            this.m_n2 = (GImage)this.GetChildAt(0);
            this.m_n3 = (GList)this.GetChildAt(1);
        }

        public void Init()
        {
            sortingOrder = 4;
            

            // Requires the list to already hold at least one child, and the first child must be a
            // UI_viewtipItem.
            UI_viewtipItem temp = (m_n3.GetChildAt(0) as UI_viewtipItem);
            temp.m_n0.text = String.Empty;
        }
    }
}
