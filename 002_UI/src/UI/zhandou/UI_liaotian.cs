/*
 * A chat entry button for the battle view. ConstructFromXML binds two images and a text field by
 * child index, and Init stores the message and a reference to the UI_zhandou_win window.
 */
using FairyGUI;
using UnityEngine;

namespace UI.zhandou
{
    public class UI_liaotian : GButton
    {
        public const string URL = "ui://iode2at5wgp0s";

        public GImage m_n9;
        public GImage m_n10;
        public GTextField m_n1;

        private ChatManager.Msg msgInfo;
        private UI_zhandou_win chatPage;
        
        public UI_liaotian()
        {
        }
        
        public static UI_liaotian CreateInstance()
        {
            return (UI_liaotian)UIPackage.CreateObject("zhandou", "liaotian");
        }
        
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_n9 = (GImage)(this.GetChildAt(0));
            this.m_n10 = (GImage)(this.GetChildAt(1));
            this.m_n1 = (GTextField)(this.GetChildAt(2));
        }

        /// <summary>
        /// The window is found by name and cast, so a window of another type makes the cast throw.
        /// </summary>
        public void Init(ChatManager.Msg msg)
        {
            WindowEx win = UIManager.Instance.GetWindow("UI_zhandou_win");
            this.chatPage = (UI_zhandou_win)win;
            this.msgInfo = msg;
        }
    }
}
