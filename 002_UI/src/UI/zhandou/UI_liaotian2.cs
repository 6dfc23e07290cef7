/*
 * A second chat entry button. Its ConstructFromXML binds an image, a plain text field and a rich
 * text field by child index, and it holds no other state.
 */
using FairyGUI;
using UnityEngine;

namespace UI.zhandou
{
    public class UI_liaotian2 : GButton
    {
        public const string URL = "ui://iode2at5br8g23";

        public GImage m_n9;
        public GTextField m_n10;
        public GRichTextField m_n1;
        
        public UI_liaotian2()
        {
        }
        
        public static UI_liaotian2 CreateInstance()
        {
            return (UI_liaotian2)UIPackage.CreateObject("zhandou", "liaotian2");
        }
        
        /// <summary>
        /// Reordering these children in the package breaks the casts below.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_n9 = (GImage)(this.GetChildAt(0));
            this.m_n10 = (GTextField)(this.GetChildAt(1));
            this.m_n1 = (GRichTextField)(this.GetChildAt(2));
        }
    }
}
