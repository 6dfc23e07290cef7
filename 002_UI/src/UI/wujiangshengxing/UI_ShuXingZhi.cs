/*
 * Shows one attribute's current and next value in a row. Init writes the same attribute name into
 * both name fields, puts the current and next strings beside them, and shows or hides the
 * background image.
 */
using FairyGUI;
using FairyGUI.Utils;


namespace UI.wujiangshengxing
{
    public class UI_ShuXingZhi : GComponent
    {
        public const string URL = "ui://qknogobsx1dn3";

        public GImage m_n0;
        public GTextField m_n1;
        public GTextField m_n2;
        public GTextField m_n3;
        public GTextField m_n4;

        public static UI_ShuXingZhi CreateInstance()
        {
            return (UI_ShuXingZhi)UIPackage.CreateObject("wujiangshengxing", "属性值");
        }

        /// <summary>
        /// Child indices must match the package layout, and Init needs these fields bound first.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GTextField)GetChildAt(1);
            m_n2 = (GTextField)GetChildAt(2);
            m_n3 = (GTextField)GetChildAt(3);
            m_n4 = (GTextField)GetChildAt(4);
        }

        public void Init(string attr, string curStr, string nextStr, bool showBG)
        {
            m_n0.visible = showBG;
            m_n1.text = attr;
            m_n2.text = curStr;
            m_n3.text = attr;
            m_n4.text = nextStr;
        }
    }
}
