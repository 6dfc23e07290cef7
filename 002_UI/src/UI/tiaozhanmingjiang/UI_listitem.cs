/*
 * Binds a list item's background image, loaders and two text fields by index; callers set them
 * directly.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
namespace UI.tiaozhanmingjiang
{
    public class UI_listitem : GComponent
    {
        public const string URL = "ui://4fj4tevdgqits";

        public GImage m_n0;
        public GLoader m_n1;
        public GTextField m_n8;
        public GTextField m_n9;
        public GLoader m_n12;
        public GLoader m_n13;
        public GLoader m_n14;
        public GLoader m_n15;
        public GLoader m_n17;
        public GLoader m_n18;
        public GLoader m_n19;
        public GLoader m_n20;
        public UI_listitem()
        {
        }

        public static UI_listitem CreateInstance()
        {
            return (UI_listitem)UIPackage.CreateObject("tiaozhanmingjiang", "listitem");
        }

        /// <summary>
        /// The field numbers are not the child positions: m_n8 is child 2, and m_n12 through m_n20
        /// are children 4–11, with m_n16 skipped. Reordering the layout breaks these casts.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GLoader)GetChildAt(1);
            m_n8 = (GTextField)GetChildAt(2);
            m_n9 = (GTextField)GetChildAt(3);
            m_n12 = (GLoader)GetChildAt(4);
            m_n13 = (GLoader)GetChildAt(5);
            m_n14 = (GLoader)GetChildAt(6);
            m_n15 = (GLoader)GetChildAt(7);
            m_n17 = (GLoader)GetChildAt(8);
            m_n18 = (GLoader)GetChildAt(9);
            m_n19 = (GLoader)GetChildAt(10);
            m_n20 = (GLoader)GetChildAt(11);
        }


        #region methods

        public void OnInit()
        {

        }
        #endregion
    }
}
