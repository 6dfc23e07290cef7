/*
 * Binds the tianzhanboss button from the ditu package to a GButton subclass. ConstructFromXML
 * stores the first child image in m_n1 and the second in m_n0, so the field names do not follow
 * child order.
 */
using FairyGUI;
using Welrovo.Util;

namespace UI.ditu
{
    public class UI_tianzhanboss : FairyGUI.GButton
    {
        public const string URL = "ui://4ven6bl2bjfur";

        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n0;

        public UI_tianzhanboss()
        {
        }

        public static UI_tianzhanboss CreateInstance()
        {
            return (UI_tianzhanboss)UIPackage.CreateObject("ditu", "tianzhanboss");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (FairyGUI.GImage)GetChildAt(0);
            m_n0 = (FairyGUI.GImage)GetChildAt(1);
        }
    }
}
