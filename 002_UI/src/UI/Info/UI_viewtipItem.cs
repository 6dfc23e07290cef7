/*
 * Binds one entry of the Info package's tip list: text field m_n0 at child index 0 and the first
 * transition m_t0. Both are found by position, so the package layout order must match.
 */
using FairyGUI;
using UnityEngine;
using Welrovo.Util;

namespace UI.Info
{
    public class UI_viewtipItem : GComponent
    {           
        public const string URL = "ui://3q3c5nibt0ds9";

        public GTextField m_n0;

        public Transition m_t0;


        public UI_viewtipItem()
        {
        }

        public static UI_viewtipItem CreateInstance()
        {
            return (UI_viewtipItem)UIPackage.CreateObject("Info", "viewtipItem");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            this.m_n0 = (GTextField)this.GetChildAt(0);

            this.m_t0 = this.GetTransitionAt(0);
        }
    }
}
