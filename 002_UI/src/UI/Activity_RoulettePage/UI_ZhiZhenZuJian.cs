/*
 * Wraps the roulette pointer as a component holding one image at child index 0; UI_RoulettePage
 * spins the pointer by changing this component's rotation.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.Activity_RoulettePage
{
    public class UI_ZhiZhenZuJian : GComponent
    {
        public const string URL = "ui://uusplsdtq19f7";

        public GImage m_n0;
      

        public static UI_ZhiZhenZuJian CreateInstance()
        {
            return (UI_ZhiZhenZuJian)UIPackage.CreateObject("Activity_RoulettePage", "指针组建");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GImage)this.GetChildAt(0);
           
        }
    }
}
