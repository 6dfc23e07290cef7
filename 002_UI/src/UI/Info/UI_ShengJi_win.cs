/*
 * A window that plays transition m_t1 when shown and only then reveals the player's level in m_n2.
 * It then asks UIManager to close the window registered as UI_ShengJi_win through a TimerHeap
 * timer.
 */
using FairyGUI;
using UnityEngine;
using Welrovo.Util;

namespace UI.Info
{
    public class UI_ShengJi_win: WindowEx 
    {
        public const string URL = "ui://3q3c5nibr4xn3";
        public GImage m_n1;
        public GTextField m_n2;
        public Transition m_t1;

        public UI_ShengJi_win()
        {
        }

        public static UI_ShengJi_win CreateInstance()
        {
            return (UI_ShengJi_win)UIPackage.CreateObject("Info", "升级_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_n1 = (GImage)this.GetChildAt(0);
            this.m_n2 = (GTextField)this.GetChildAt(1);
            this.m_t1 = this.GetTransitionAt(0);

        }

        protected override void OnShown()
        {
            base.OnShown();
            // The level text is set now but stays hidden until the transition's completion
            // callback runs.
            m_n2.visible = false;
            m_n2.text = Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.Level.ToString();
            m_t1.Play(() =>
            {
                m_n2.visible = true;
                TimerHeap.AddTimer(1000, 0, () => { UIManager.Instance.CloseWindow("UI_ShengJi_win");});
            });
        }
    }
}
