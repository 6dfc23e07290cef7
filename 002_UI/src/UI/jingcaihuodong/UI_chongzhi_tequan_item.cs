/*
 * List item with a single rich text child at index 0. Init sets that child's text to the given
 * string, so ConstructFromXML must already have bound m_n0.
 */
using FairyGUI;

namespace UI.jingcaihuodong
{
    public class UI_chongzhi_tequan_item : GComponent
    {
        public UI_chongzhi_tequan_item()
        {
        }

        public const string URL = "ui://6x0g54g0jqjlm";

        public GRichTextField m_n0;

        public static UI_chongzhi_tequan_item CreateInstance()
        {
            return (UI_chongzhi_tequan_item)UIPackage.CreateObject("jingcaihuodong", "chongzhi_tequan_item");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GRichTextField)this.GetChildAt(0);
        }


        public void Init(string value)
        {
            m_n0.text = value;
        }

    }
}
