/*
 * Binds the camp badge's image and label by child index; the preparation window holds two of these
 * badges, sets their labels and shows only one at a time.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.chibiaozhan
{
    public class UI_DangQianZhenYing : GComponent
    {
        public const string URL = "ui://3vke29njxi1pc";

        public GImage m_n85;
        public GTextField m_n86;

        public static UI_DangQianZhenYing CreateInstance()
        {
            return (UI_DangQianZhenYing)UIPackage.CreateObject("chibiaozhan", "当前阵营");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n85 = (GImage)this.GetChildAt(0);
            m_n86 = (GTextField)this.GetChildAt(1);
        }
    }
}
