/*
 * Binds a component, an image and a text field of a package component by index and adds no
 * behaviour.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
namespace UI.tiaozhanmingjiang
{
    public class UI_gainiandiaoluo1 : GComponent
    {
        public const string URL = "ui://4fj4tevdi5uv19";

        public GComponent m_n0;
        public GImage m_n1;
        public GTextField m_n2;
        public UI_gainiandiaoluo1()
        {
        }

        public static UI_gainiandiaoluo1 CreateInstance()
        {
            return (UI_gainiandiaoluo1)UIPackage.CreateObject("tiaozhanmingjiang", "gainiandiaoluo1");
        }

        /// <summary>
        /// Child order must match the layout: component 0, image 1, text 2.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GComponent)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n2 = (GTextField)GetChildAt(2);
        }
    }
}
