/*
 * Binds the tab button's controller and two images from the Activity_findTreasure package.
 * UI_FindTreasure uses three of these buttons as mutually exclusive tabs through their selected
 * state.
 */
using UnityEngine;
using FairyGUI;


namespace UI
{
    namespace Activity_findTreasure
    {
        public class UI_JiuGuanAnNiu : GButton
        {
            public const string URL = "ui://04j4vg6fdkvu6";

            public Controller m_button;
            public GImage m_n1;
            public GImage m_n2;
            public UI_JiuGuanAnNiu()
            {

            }

            public static UI_JiuGuanAnNiu CreateInstance()
            {
                return (UI_JiuGuanAnNiu)UIPackage.CreateObject("Activity_findTreasure", "酒馆按钮");
            }

            public override void ConstructFromXML(FairyGUI.Utils.XML xml)
            {
                base.ConstructFromXML(xml);

                // The controller is taken by index 0 and the images by child order, so layout
                // changes must keep these positions.
                m_button = GetControllerAt(0);
                m_n1 = (GImage)GetChildAt(0);
                m_n2 = (GImage)GetChildAt(1);
            }
        }
    }
}
