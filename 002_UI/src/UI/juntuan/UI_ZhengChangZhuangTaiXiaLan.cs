/*
 * FairyGUI component for a bar of guild buttons, with six buttons, six text labels and one check
 * image bound from the package layout by child index. ConstructFromXML fills the fields; OnInit
 * must run after it, because OnInit attaches click handlers to those fields and sets each label
 * from a language key. Each click raises a request through EventDispatcher, and most clicks also
 * open a window through UIManager. Some clicks hand OpenWindow a callback that raises a refresh
 * event. Dispose removes the same six handlers that OnInit adds.
 */
using FairyGUI;
using Welrovo.Util;
using System.Collections.Generic;
using UI.shangdian;

namespace UI.juntuan
{
    public class UI_ZhengChangZhuangTaiXiaLan : GComponent
    {

        public UI_jtChengYuanjt m_n0;
        public UI_jtGongXianjt m_n1;
        public UI_jtGuanLijt m_n2;
        public UI_jtQianDaojt m_n3;
        public UI_jtAnNiu4 m_n4;
        public UI_jtAnNiu5 m_n5;
        public GTextField m_n6;
        public GTextField m_n7;
        public GTextField m_n8;
        public GTextField m_n9;
        public GTextField m_n10;
        public GTextField m_n11;
        public GImage m_n19;
        /// <summary>
        /// FairyGUI resource URL of this component.
        /// </summary>
        public const string URL = "ui://upo8phdpotiz1s";

        public static UI_ZhengChangZhuangTaiXiaLan CreateInstance()
        {
            // The cast works only if the package item is bound to this class; otherwise it throws
            // InvalidCastException.
            return (UI_ZhengChangZhuangTaiXiaLan)UIPackage.CreateObject("juntuan", "正常状态下栏");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are read by position, so their order in the package layout must match these
            // casts. Field numbers are not positions: m_n19 is read from child 12.
            m_n0 = (UI_jtChengYuanjt)GetChildAt(0);
            m_n1 = (UI_jtGongXianjt)GetChildAt(1);
            m_n2 = (UI_jtGuanLijt)GetChildAt(2);
            m_n3 = (UI_jtQianDaojt)GetChildAt(3);
            m_n4 = (UI_jtAnNiu4)GetChildAt(4);
            m_n5 = (UI_jtAnNiu5)GetChildAt(5);
            m_n6 = (GTextField)GetChildAt(6);
            m_n7 = (GTextField)GetChildAt(7);
            m_n8 = (GTextField)GetChildAt(8);
            m_n9 = (GTextField)GetChildAt(9);
            m_n10 = (GTextField)GetChildAt(10);
            m_n11 = (GTextField)GetChildAt(11);
            m_n19 = (GImage)GetChildAt(12);
        }

        /// <summary>
        /// This is not an override, so the owner has to call it after the component is built.
        /// </summary>
        public void OnInit()
        {
            m_n5.onClick.Add(OnClickGuildRanklist);
            m_n3.onClick.Add(OnClickSignIn);
            m_n0.onClick.Add(OnClickMemeber);
            m_n2.onClick.Add(OnClickManage);
            m_n4.onClick.Add(OnClickGuildFight);
            m_n1.onClick.Add(OnClickGuildDonate);

            m_n6.text = common.getLanguageString("@GuildCheckIn");//签到
            m_n7.text = common.getLanguageString("@ABTitle");//军团战
            m_n8.text = common.getLanguageString("@GuildShopTitle");//军团商店
            m_n9.text = common.getLanguageString("@GuildMember");//成员
            m_n10.text = common.getLanguageString("@Administration");//管理
            m_n11.text = common.getLanguageString("@GuildRanking");//排行
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n5.onClick.Remove(OnClickGuildRanklist);
            m_n3.onClick.Remove(OnClickSignIn);
            m_n0.onClick.Remove(OnClickMemeber);
            m_n2.onClick.Remove(OnClickManage);
            m_n4.onClick.Remove(OnClickGuildFight);
            m_n1.onClick.Remove(OnClickGuildDonate);
        }

        public void SetCheckState(bool hasCheck)
        {
            // Shows the check image when hasCheck is true and hides it otherwise.
            m_n19.visible = hasCheck;
        }

        void OnClickGuildRanklist()
        {
            // Raises the ranking request, then opens the ranking window in the centre of the
            // screen with no callback.
            EventDispatcher.TriggerEvent(Events.GuildEvents.ReqGuildRanklist);
            UIManager.Instance.OpenWindow("UI_JunTuanPaiXingBang_win", WindowType.CenterScreenWindow, null, false, false, false);
        }

        void OnClickGuildFight()
        {
            // Only raises the request for battle entry info; no window opens here.
            EventDispatcher.TriggerEvent(Events.GuildEvents.GuildBattle.ReqEnterInfo);
        }

        void OnClickGuildDonate()
        {
            // The button bound to m_n1 opens the shop window rather than a donation screen.
            EventDispatcher.TriggerEvent(Events.GuildEvents.ReqShopList);
            UIManager.Instance.OpenWindow("UI_shangcheng1_win", 
                WindowType.Other, 
                () => 
                {
                    // This lambda is given to OpenWindow and passes ShopType.guild with the shop
                    // refresh event.
                    EventDispatcher.TriggerEvent(Events.UIEvents.Shop.RefreshContent, ShopType.guild);
                }, 
                false, false, false);
        }

        void OnClickSignIn()
        {
            // Only raises the sign-in request. The check image changes only through SetCheckState.
            EventDispatcher.TriggerEvent(Events.GuildEvents.ReqSignIn);
        }

        void OnClickMemeber()
        {
            EventDispatcher.TriggerEvent(Events.GuildEvents.ReqMemberList);
            // Raises the member-list request before the member window is opened.
            UIManager.Instance.OpenWindow("UI_JunTuanChengYuan_win", WindowType.CenterScreenWindow, null, false, false, false);
        }

        void OnClickManage()
        {
            // Unlike the other handlers, no request is raised first. The only event comes from the
            // callback given to OpenWindow.
            UIManager.Instance.OpenWindow("UI_JunTuanGuanLi_win",
                WindowType.CenterScreenWindow,
                () => 
                {
                    EventDispatcher.TriggerEvent(Events.UIEvents.Guild.RefreshManageInfo);
                },
                false, false, false);
        }
    }
}
