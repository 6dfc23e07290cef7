/*
 * Binds the linePart component from the ditu package to this class. CreateInstance builds it, and
 * ConstructFromXML stores its single image child in m_n0.
 */
using FairyGUI;
using Welrovo.Util;

namespace UI.ditu
{
    public class UI_linePart : FairyGUI.GComponent
    {
        public const string URL = "ui://4ven6bl2tiwxh";

        public FairyGUI.GImage m_n0;

        public UI_linePart()
        {
        }

        public static UI_linePart CreateInstance()
        {
            return (UI_linePart)UIPackage.CreateObject("ditu", "linePart");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
