/*
 * Window that shows a battle report through its embedded UI_ZhanBaoNeiRong child. OnInit sets the
 * two label texts and hooks the close control, and Dispose unhooks it. Each time the window is
 * shown, OnShown asks the child to refresh with true. The content is therefore reloaded on every
 * opening, not only the first.
 */
using FairyGUI;
using Welrovo.Util;
using ProtoFiles;

namespace UI.juntuan
{
    public class UI_ShangJieZhanBao_win : WindowEx
    {
        public const string URL = "ui://upo8phdpsgzo23";

        public GImage m_n56;
        public GImage m_n66;
        public GImage m_n6;
        public GImage m_n4;
        public GTextField m_n3;
        public GImage m_n10;
        public GTextField m_n59;
        public GComponent m_n64;
        public UI_ZhanBaoNeiRong m_n65;

        public UI_ShangJieZhanBao_win()
        {
        }

        public static UI_ShangJieZhanBao_win CreateInstance()
        {
            return (UI_ShangJieZhanBao_win)UIPackage.CreateObject("juntuan", "上届战报_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_n56 = (GImage)GetChildAt(0);
            m_n66 = (GImage)GetChildAt(1);
            m_n6 = (GImage)GetChildAt(2);
            m_n4 = (GImage)GetChildAt(3);
            m_n3 = (GTextField)GetChildAt(4);
            m_n10 = (GImage)GetChildAt(5);
            m_n59 = (GTextField)GetChildAt(6);
            m_n64 = (GComponent)GetChildAt(7);
            // The content child is cast to its own generated class, so index 8 must hold that
            // component type.
            m_n65 = (UI_ZhanBaoNeiRong)GetChildAt(8);
        }

        protected override void OnInit()
        {
            base.OnInit();

            m_n64.onClick.Add(OnClickClose);
            m_n3.text = common.getLanguageString("@LastReport");
            m_n59.text = common.getLanguageString("@CheckBattleReport");
        }

        public override void Dispose()
        {
            base.Dispose();

            m_n64.onClick.Remove(OnClickClose);
        }

        protected override void OnShown()
        {
            base.OnShown();

            // Runs after base.OnShown on every show of the window.
            m_n65.Refresh(true);
        }

        void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_ShangJieZhanBao_win");
        }
    }
}
