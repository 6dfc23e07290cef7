/*
 * Binds an image, a list and a text field of a package component by index and adds no behaviour.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.tiaozhanmingjiang
{
    public class UI_gainiandiaoluo : GComponent
    {
        public const string URL = "ui://4fj4tevdi5uv18";

        public GImage m_n0;
        public GList m_n6;
        public GTextField m_n7;
        public UI_gainiandiaoluo()
        {
        }

        public static UI_gainiandiaoluo CreateInstance()
        {
            return (UI_gainiandiaoluo)UIPackage.CreateObject("tiaozhanmingjiang", "gainiandiaoluo");
        }

        /// <summary>
        /// Child order must match the layout: image 0, list 1, text 2.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GImage)GetChildAt(0);
            m_n6 = (GList)GetChildAt(1);
            m_n7 = (GTextField)GetChildAt(2);
        }
    }
}
