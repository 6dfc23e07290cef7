/*
 * A loading window whose only behavior is a spinning image. Showing it starts a timer that keeps
 * turning m_n0, and hiding or disposing it deletes that timer.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using UnityEngine;

namespace UI.waitting
{
    /// <summary>
    /// Generated from FairyGUI Editor.
    /// 
    /// Window Name: WaitingPage_win
    /// </summary>
    public class UI_WaitingPage_win : WindowEx
    {
        public const string URL = "ui://6khp2repex8u0";

        public GImage m_n0;
        public GTextField m_n1;

        public static UI_WaitingPage_win CreateInstance()
        {
            return (UI_WaitingPage_win)UIPackage.CreateObject("waitting", "WaitingPage_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GTextField)GetChildAt(1);
        }

        /// <summary>
        /// Id of the running rotation timer, kept so stopAnimation can delete it. A new show
        /// overwrites it only after OnHide has already removed the previous timer.
        /// </summary>
        uint intervalID;

        protected override void OnInit()
        {
            base.OnInit();
            m_n1.text = common.getLanguageString("@loadingAniPrompt");
        }

        protected override void OnShown()
        {
            base.OnShown();
            startAnimation();
        }

        protected override void OnHide()
        {
            stopAnimation();
            base.OnHide();
        }

        public override void Dispose()
        {
            stopAnimation();
            base.Dispose();
        }

        private void startAnimation()
        {
            intervalID = TimerHeap.AddTimer(0, 16, () =>
            {
                // Adds 8 degrees each time the callback runs. The rotation is never reset, so a
                // reshown spinner continues from its last angle.
                m_n0.rotation += 8;
            });
        }

        private void stopAnimation()
        {
            TimerHeap.DelTimer(intervalID);
        }

    }
}
