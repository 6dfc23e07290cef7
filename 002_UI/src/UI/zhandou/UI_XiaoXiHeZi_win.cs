/*
 * Builds a centered window that lists chat entries. ConstructFromXML binds the children by index,
 * OnInit clears the list and hooks the close click, and every OnShown rebuilds the list from
 * ChatManager.PlayerIdMsgDic with one pooled UI_HaoYouKuang2 item per message. Dispose removes the
 * click handler that OnInit added.
 */
using System.Collections.Generic;
using UnityEngine;
using Welrovo.Util;
using FairyGUI;

namespace UI.zhandou{
    public class UI_XiaoXiHeZi_win : WindowEx {
        public const string URL = "ui://iode2at5maow1z";

        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GImage m_n3;
        public FairyGUI.GImage m_n4;
        public FairyGUI.GTextField m_n5;
        public FairyGUI.GComponent m_n9;
        public FairyGUI.GList m_n25;
        public static UI_XiaoXiHeZi_win CreateInstance() {
            return (UI_XiaoXiHeZi_win)UIPackage.CreateObject("zhandou", "消息盒子_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml) {
            base.ConstructFromXML(xml);

            // Children are bound by position, so these indices and casts depend on the child order
            // in the package layout; a mismatch makes a cast throw.
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            m_n2 = (FairyGUI.GImage)GetChildAt(2);
            m_n3 = (FairyGUI.GImage)GetChildAt(3);
            m_n4 = (FairyGUI.GImage)GetChildAt(4);
            m_n5 = (FairyGUI.GTextField)GetChildAt(5);
            m_n9 = (FairyGUI.GComponent)GetChildAt(6);
            m_n25 = (FairyGUI.GList)GetChildAt(7);
        }
        #region --------OnInit-------
        protected override void OnInit()
        {
            Center();

            m_n25.RemoveChildren();

           
            m_n9.onClick.Add(OnCloseClick);
        }

      
        #endregion

        //界面显示时初始化数据
        protected override void OnShown()
        {
            base.OnShown();
            Dictionary<int, ChatManager.Msg>  newDic = ChatManager.PlayerIdMsgDic;
            // Returning old items to the pool before refilling keeps the list from growing on each
            // show and lets AddItemFromPool reuse them; an empty dictionary leaves the list empty.
            m_n25.RemoveChildrenToPool();
            foreach (ChatManager.Msg msg in newDic.Values)
            {
                // The cast requires the list's pooled item to be a UI_HaoYouKuang2; Init then
                // fills it from one message.
                UI_HaoYouKuang2 serverIcon = (UI_HaoYouKuang2)m_n25.AddItemFromPool();
                serverIcon.Init(msg);
            }
        }

        protected override void OnHide()
        {
            base.OnHide();
        }

        #region -----------OnClickHandler----
        public override void Dispose()
        {
            m_n9.onClick.Remove(OnCloseClick);
            base.Dispose();
        }

        void OnCloseClick()
        {
            // Closes through UIManager using this class's name as the window key.
            UIManager.Instance.CloseWindow("UI_XiaoXiHeZi_win");
        }
        #endregion

    }
}
