/*
 * Bar of action buttons for the alliance list window. OnInit attaches click handlers to the first
 * five buttons and fills the six labels from language keys, and Dispose detaches the same five
 * handlers. The handlers do no work themselves: they either raise dispatcher events or open
 * windows through UIManager. OnInit is a plain public method, not an override, and the owning
 * window calls it from its own OnInit.
 */
using ProtoFiles;
/** 
 * 自动生成的代码，如有修改，会在下次更新中覆盖
 */
using System.Collections.Generic;
using FairyGUI;
using UI.CommonUI;

namespace UI.juntuan
{
    /** 
     * A_Component
     * UIPackage: n60open
     * UIPackageId: upo8phd
     * ResourceId: upo8phdpotiz1e
     * UI_TuiJianLieBiaoXiaLan
     */
	public class UI_TuiJianLieBiaoXiaLan: GComponent
    {
        public const string URL = "ui://upo8phdpotiz1e";
        //控制器定义
        //图片成员定义
        //文本成员定义
        public GTextField m_n6;
        public GTextField m_n7;
        public GTextField m_n8;
        public GTextField m_n9;
        public GTextField m_n10;
        public GTextField m_n11;
        //列表成员定义
        //组件成员定义
        public UI_jtAnNiu1 m_n0;
        public UI_jtAnNiu2 m_n1;
        public UI_jtAnNiu3 m_n2;
        public UI_jtAnNiu4 m_n3;
        public UI_jtAnNiu5 m_n4;
        public UI_jtAnNiu6 m_n5;

        public UI_TuiJianLieBiaoXiaLan()
        {}

        new public static UI_TuiJianLieBiaoXiaLan CreateInstance()
        {
             return (UI_TuiJianLieBiaoXiaLan)UIPackage.CreateObject("juntuan", "推荐列表下栏");
        }

        //构造元件实例, 在此函数中对必须项成员变量进行赋值
        override public void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            // Children are bound by index: buttons sit at 0 to 5 and labels at 6 to 11. The layout
            // order must match these casts.
            m_n0 = (UI_jtAnNiu1)GetChildAt(0);
            m_n1 = (UI_jtAnNiu2)GetChildAt(1);
            m_n2 = (UI_jtAnNiu3)GetChildAt(2);
            m_n3 = (UI_jtAnNiu4)GetChildAt(3);
            m_n4 = (UI_jtAnNiu5)GetChildAt(4);
            m_n5 = (UI_jtAnNiu6)GetChildAt(5);
            m_n6 = (GTextField)GetChildAt(6);
            m_n7 = (GTextField)GetChildAt(7);
            m_n8 = (GTextField)GetChildAt(8);
            m_n9 = (GTextField)GetChildAt(9);
            m_n10 = (GTextField)GetChildAt(10);
            m_n11 = (GTextField)GetChildAt(11);
        }

        public void OnInit()
        {
            m_n0.onClick.Add(OnClickRefresh);
            m_n1.onClick.Add(OnClickSearch);
            m_n2.onClick.Add(OnClickCreate);
            m_n3.onClick.Add(OnClickGulidFight);
            m_n4.onClick.Add(OnClickGuildRanklist);

            m_n6.text = common.getLanguageString("@RefreshList");
            m_n7.text = common.getLanguageString("@GuildSearch");
            m_n8.text = common.getLanguageString("@GuildEastablishTitle");
            m_n9.text = common.getLanguageString("@ABTitle");
            m_n10.text = common.getLanguageString("@GuildRanking");
            m_n11.text = common.getLanguageString("@NotAvailable");
        }

        override public void Dispose()
        {
            base.Dispose();
            // Each Remove mirrors an Add in OnInit with the same method group, which is what lets
            // the listener find and drop it.
            m_n0.onClick.Remove(OnClickRefresh);
            m_n1.onClick.Remove(OnClickSearch);
            m_n2.onClick.Remove(OnClickCreate);
            m_n3.onClick.Remove(OnClickGulidFight);
            m_n4.onClick.Remove(OnClickGuildRanklist);
        }

        private void OnClickRefresh()
        {
            // Only raises ReqGuildList. The owning window redraws its list separately, when
            // RefreshGuildList is fired.
            Welrovo.Util.EventDispatcher.TriggerEvent(Welrovo.Util.Events.GuildEvents.ReqGuildList);
        }

        private void OnClickSearch()
        {
            // Search and create open the same window. They differ only by the value sent on
            // RefreshCommonPanel in the open callback: 1 here, 2 in OnClickCreate.
            UIManager.Instance.OpenWindow("UI_RuTuanTiaoJian_win", WindowType.CenterScreenWindow, () =>
            {
                Welrovo.Util.EventDispatcher.TriggerEvent<int>(Welrovo.Util.Events.UIEvents.Guild.RefreshCommonPanel, 1);
            }, false, false);
        }

        private void OnClickCreate()
        {
            UIManager.Instance.OpenWindow("UI_RuTuanTiaoJian_win", WindowType.CenterScreenWindow, () =>
            {
                Welrovo.Util.EventDispatcher.TriggerEvent<int>(Welrovo.Util.Events.UIEvents.Guild.RefreshCommonPanel, 2);
            }, false, false);
        }

        private void OnClickGulidFight()
        {
            Welrovo.Util.EventDispatcher.TriggerEvent(Welrovo.Util.Events.GuildEvents.GuildBattle.ReqEnterInfo);
        }

        private void OnClickGuildRanklist()
        {
            // The ranking request is raised before the window opens. No callback is passed, unlike
            // the search and create buttons.
            Welrovo.Util.EventDispatcher.TriggerEvent(Welrovo.Util.Events.GuildEvents.ReqGuildRanklist);

            UIManager.Instance.OpenWindow("UI_JunTuanPaiXingBang_win", WindowType.CenterScreenWindow, null, false, false);
        }

    }
}
