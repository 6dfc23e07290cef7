/*
 * Binds the wenzi component from the ditu package, a single text row whose only child text field
 * is exposed as m_n0. UI_kuaisuzhandou_win pools these rows as its report list items.
 */
using FairyGUI;
using Welrovo.Util;

namespace UI.ditu
{
    public class UI_wenzi : FairyGUI.GComponent
    {
        public const string URL = "ui://4ven6bl2p2h9k";

        public FairyGUI.GTextField m_n0;

        public UI_wenzi()
        {
        }

        public static UI_wenzi CreateInstance()
        {
            return (UI_wenzi)UIPackage.CreateObject("ditu", "wenzi");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GTextField)GetChildAt(0);
        }
    }
}
