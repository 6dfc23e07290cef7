/*
 * Content of the startup confirm dialog: a controller m_c1 picked by ConfirmType, a title, a
 * content text and two buttons. The dialog is reused, so Init runs on every show to rewrite the
 * texts and replace the click handlers. Each handler first hides the UI_InitConfirm_win instance,
 * then calls the caller's action if one was given.
 */
using System;
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using Welrovo.GameData;

namespace UI.InitInfo
{
    public class UI_InitConfirm : GComponent
    {
        public const string URL = "ui://u7m6l1lvhg2i1";

        public Controller m_c1;
        public GImage m_n15;
        public GImage m_n14;
        public GImage m_n16;
        public GTextField m_n9;
        public GImage m_n17;
        public GTextField m_n4;
        public UI_RedBtn m_n19;
        public UI_GreenBtn m_n20;

        public UI_InitConfirm()
        {
        }

        public static UI_InitConfirm CreateInstance()
        {
            return (UI_InitConfirm)UIPackage.CreateObject("InitInfo", "InitConfirm");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_c1 = this.GetControllerAt(0);
            m_n15 = (GImage)this.GetChildAt(0);
            m_n14 = (GImage)this.GetChildAt(1);
            m_n16 = (GImage)this.GetChildAt(2);
            m_n9 = (GTextField)this.GetChildAt(3);
            m_n17 = (GImage)this.GetChildAt(4);
            m_n4 = (GTextField)this.GetChildAt(5);
            m_n19 = (UI_RedBtn)this.GetChildAt(6);
            m_n20 = (UI_GreenBtn)this.GetChildAt(7);
        }

        public void Init(ConfirmType type, string title, string content, System.Action confirm, System.Action cancel)
        {
            // The enum's integer value is used as the controller page index, so the order of
            // ConfirmType must match the controller's pages.
            m_c1.SetSelectedIndex((int)type);
            // A null or empty title falls back to the @ConfirmTitle string from getLanguageString.
            m_n9.text = string.IsNullOrEmpty(title) ? common.getLanguageString("@ConfirmTitle") : title;
            m_n4.text = content;
            m_n19.title = common.getInitLanguageString("@Cancel");
            m_n20.title = common.getInitLanguageString("@Confirm");
            switch (type)
            {
                case ConfirmType.ConfirmAndCancel:
                    // Clear before Add stops a handler from an earlier Init firing again on the
                    // reused button.
                    m_n20.onClick.Clear();
                    m_n20.onClick.Add(() =>
                    {
                        CloseConfirmWin();
                        if (confirm != null) confirm();
                    });
                    m_n19.onClick.Clear();
                    m_n19.onClick.Add(() =>
                    {
                        CloseConfirmWin();
                        if (cancel != null) cancel();
                    });
                    break;
                // This branch only replaces m_n20's handler and leaves m_n19's existing handlers
                // unchanged. Any other ConfirmType changes no handlers.
                case ConfirmType.Confirm:
                    m_n20.onClick.Clear();
                    m_n20.onClick.Add(() =>
                    {
                        CloseConfirmWin();
                        if (confirm != null) confirm();
                    });
                    break;
            }
        }

        /// <summary>
        /// Relies on UI_InitConfirm_win.Instance, which ShowConfirm sets before it calls Init.
        /// </summary>
        void CloseConfirmWin()
        {
            GRoot.inst.HideWindow(UI_InitConfirm_win.Instance);
        }
    }
}
