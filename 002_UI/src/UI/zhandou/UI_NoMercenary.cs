/*
 * A button that shows a mercenary slot notice. Init picks the controller page from the group,
 * writes the name and a localized tip for the given TipType, and only for TipType.Opened makes a
 * click open "UI_wujiang1_win".
 */
using FairyGUI;
using Welrovo.Util;
using Welrovo.GameData;
using UI;
using UI.CommonUI;

namespace UI.zhandou
{
    public class UI_NoMercenary : FairyGUI.GButton
    {
        public const string URL = "ui://iode2at5vqoy2k";

        public FairyGUI.Controller m_c1;
        public FairyGUI.GImage m_n314;
        public FairyGUI.GImage m_n316;
        public FairyGUI.GImage m_n311;
        public FairyGUI.GImage m_n307;
        public FairyGUI.GImage m_n309;
        public FairyGUI.GTextField m_n308;
        public FairyGUI.GTextField m_n310;

        public static UI_NoMercenary CreateInstance()
        {
            return (UI_NoMercenary)UIPackage.CreateObject("zhandou", "NoMercenary");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n314 = (FairyGUI.GImage)GetChildAt(0);
            m_n316 = (FairyGUI.GImage)GetChildAt(1);
            m_n311 = (FairyGUI.GImage)GetChildAt(2);
            m_n307 = (FairyGUI.GImage)GetChildAt(3);
            m_n309 = (FairyGUI.GImage)GetChildAt(4);
            m_n308 = (FairyGUI.GTextField)GetChildAt(5);
            m_n310 = (FairyGUI.GTextField)GetChildAt(6);
        }
        public void Init(TipType type, int group, string who, int args = 0)
        {
            // Groups are 1-based: group 1 selects page 0, so group must be at least 1.
            m_c1.SetSelectedIndex(group - 1);
            m_n308.text = who;
            // Clearing first drops any handler left by an earlier Init, so reusing the button for
            // a Level or Charge tip leaves it with no click action.
            this.onClick.Clear();
            // A type outside these three cases leaves m_n310 with its previous text.
            switch (type)
            {
                case TipType.Level:
                    // args is used only here, as the format argument of "@MercenaryTip1".
                    m_n310.text = common.getLanguageString("@MercenaryTip1", args);
                    break;
                case TipType.Charge:
                    m_n310.text = common.getLanguageString("@MercenaryTip2");
                    break;
                case TipType.Opened:
                    m_n310.text = common.getLanguageString("@MercenaryTip3");
                    this.onClick.Add(()=>
                    {
                        UIManager.Instance.OpenWindow("UI_wujiang1_win");
                    });
                    break;
            }
        }
    }
}
