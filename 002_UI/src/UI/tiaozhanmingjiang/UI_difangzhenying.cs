/*
 * Binds an image, a text field and a list of a package component by index, without adding
 * behaviour.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
namespace UI.tiaozhanmingjiang
{
    public class UI_difangzhenying : GComponent
    {
        public const string URL = "ui://4fj4tevdgqitz";

        public GImage m_n36;
        public GTextField m_n2;
        public GList m_n38;
        public UI_difangzhenying()
        {
        }

        public static UI_difangzhenying CreateInstance()
        {
            return (UI_difangzhenying)UIPackage.CreateObject("tiaozhanmingjiang", "difangzhenying");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Child order must match the layout; the list is child 2.
            m_n36 = (GImage)GetChildAt(0);
            m_n2 = (GTextField)GetChildAt(1);
            m_n38 = (GList)GetChildAt(2);
        }
    }
}
