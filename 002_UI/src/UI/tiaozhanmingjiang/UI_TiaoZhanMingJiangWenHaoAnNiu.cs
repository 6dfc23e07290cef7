/*
 * Binds the button's controller and two images from the package layout by index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
namespace UI.tiaozhanmingjiang
{
    public class UI_TiaoZhanMingJiangWenHaoAnNiu : GButton
    {
        public const string URL = "ui://4fj4tevdn3q6i";

        /// <summary>
        /// Controller at index 0 of the button.
        /// </summary>
        public Controller m_button;
        public GImage m_n1;
        public GImage m_n2;
        public UI_TiaoZhanMingJiangWenHaoAnNiu()
        {
        }

        public static UI_TiaoZhanMingJiangWenHaoAnNiu CreateInstance()
        {
            return (UI_TiaoZhanMingJiangWenHaoAnNiu)UIPackage.CreateObject("tiaozhanmingjiang", "挑战名将问号按钮");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            // Bound by position; the child order must match the layout.
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
        }
    }
}
