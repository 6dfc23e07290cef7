/*
 * Shows the guild member window. OnInit sets the static labels once, and the level line,
 * population line and member list are rebuilt each time the RefreshMemberInfo event fires, reading
 * AllianceInfo, MemeberList and MyAllianceInfo from GuildDataManager. The buttons open a two-step
 * quit confirmation, close this window, or open UI_JunTuanGuanLi_win and then fire the
 * RefreshManageInfo event it listens for. OnInit adds the event listener and click handlers that
 * Dispose removes. Keep the two lists paired so no callback reaches a disposed window.
 */
using FairyGUI;
using System.Text;
using Welrovo.Util;
using static Welrovo.Util.Events;
using Welrovo.GameData;
using UnityEngine;

namespace UI.juntuan
{
	public class UI_JunTuanChengYuan_win : WindowEx
	{
		public const string URL = "ui://upo8phdpvffu2";

        public FairyGUI.GImage m_n2;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n3;

        public FairyGUI.GImage m_n4;
        public FairyGUI.GImage m_n5;
        public FairyGUI.GComponent m_n13;
        public FairyGUI.GTextField m_n16;
        public FairyGUI.GComponent m_n30;
        public FairyGUI.GTextField m_n17;
        public FairyGUI.GTextField m_n18;
        public FairyGUI.GComponent m_n29;
        public FairyGUI.GTextField m_n31;
        public FairyGUI.GTextField m_n32;
        public FairyGUI.GList m_n33;


        public static UI_JunTuanChengYuan_win CreateInstance()
		{
            return (UI_JunTuanChengYuan_win)UIPackage.CreateObject("juntuan", "军团成员_win");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

            m_n2 = (FairyGUI.GImage)this.GetChildAt(0);
            m_n1 = (FairyGUI.GImage)this.GetChildAt(1);
            m_n0 = (FairyGUI.GImage)this.GetChildAt(2);
            m_n3 = (FairyGUI.GImage)this.GetChildAt(3);
            m_n4 = (FairyGUI.GImage)this.GetChildAt(4);
            m_n5 = (FairyGUI.GImage)this.GetChildAt(5);
            m_n13 = (FairyGUI.GComponent)this.GetChildAt(6);
            m_n16 = (FairyGUI.GTextField)this.GetChildAt(7);
            m_n30 = (FairyGUI.GComponent)this.GetChildAt(8);
            m_n17 = (FairyGUI.GTextField)this.GetChildAt(9);
            m_n18 = (FairyGUI.GTextField)this.GetChildAt(10);
            m_n29 = (FairyGUI.GComponent)this.GetChildAt(11);
            m_n31 = (FairyGUI.GTextField)this.GetChildAt(12);
            m_n32 = (FairyGUI.GTextField)this.GetChildAt(13);
            m_n33 = (FairyGUI.GList)this.GetChildAt(14);

		}

        protected override void OnInit()
        {
            base.OnInit();
            // Opening the window does not fill it. The level, population and member rows appear
            // only once RefreshMemberInfo is triggered.
            EventDispatcher.AddEventListener(UIEvents.Guild.RefreshMemeberInfo, RefreshMemberInfo);

            // Clears children placed in the editor so the list starts empty before the first
            // refresh.
            m_n33.RemoveChildren();

            m_n29.onClick.Add(OnClickQuitGuild);
            m_n13.onClick.Add(OnClickCloseWin);
            m_n30.onClick.Add(OnClickManagerGuild);

            m_n16.text = common.getLanguageString("@GuildMember");
            m_n31.text = common.getLanguageString("@GuildQuitAlliance");
            m_n32.text = common.getLanguageString("@Administration");
        }

        public override void Dispose()
        {
            base.Dispose();
            EventDispatcher.RemoveEventListener(UIEvents.Guild.RefreshMemeberInfo, RefreshMemberInfo);

            m_n29.onClick.Remove(OnClickQuitGuild);
            m_n13.onClick.Remove(OnClickCloseWin);
            m_n30.onClick.Remove(OnClickManagerGuild);
        }

        /// <summary>
        /// 刷新军团成员信息
        /// </summary>
        void RefreshMemberInfo()
        {

            // One builder serves both lines; setting Length to 0 empties it between uses.
            StringBuilder builder = new StringBuilder();

            builder.Append(common.getLanguageString("@GuildName"));
            builder.Append(common.getLanguageString("@LevelTest"));
            builder.Append(":");
            // For example, Level 5 produces the GuildName text, then the LevelTest text, then
            // ":5". No separator is inserted between the two localized strings.
            builder.Append(GuildDataManager.Instance.AllianceInfo.commonInfo.Level);
            m_n17.text = builder.ToString();

            builder.Length = 0;
            builder.Append(common.getLanguageString("@GuildName"));
            builder.Append(common.getLanguageString("@NumberPeople"));
            builder.Append(GuildDataManager.Instance.AllianceInfo.commonInfo.CurrentPop);
            builder.Append("/");
            // Produces CurrentPop/MaxPop, for example "12/30". Unlike the level line, no colon is
            // appended.
            builder.Append(GuildDataManager.Instance.AllianceInfo.commonInfo.MaxPop);

            m_n18.text = builder.ToString();

            builder.Length = 0;

            // Returns the previous rows to the pool so the AddItemFromPool calls below reuse them.
            // Repeated refreshes therefore do not stack duplicates.
            m_n33.RemoveChildrenToPool();

            // i is declared outside the loops so the second loop resumes at the entry where the
            // first one stopped.
            int i = 0;
            for (; i < GuildDataManager.Instance.MemeberList.Count; i++)
            {
                if (GuildDataManager.Instance.MemeberList[i].Postion == 0)
                {
                    break;
                }
                else
                {
                    UI_TuanZhangNeiRongKuang jt = m_n33.AddItemFromPool("ui://upo8phdpq42j4") as UI_TuanZhangNeiRongKuang;
                    jt.Init(GuildDataManager.Instance.MemeberList[i]);
                }
            }

            for (; i < GuildDataManager.Instance.MemeberList.Count; i++)
            {
                UI_PuTongJiaoSeKuang jt = m_n33.AddItemFromPool("ui://upo8phdpq42j5") as UI_PuTongJiaoSeKuang;
                jt.Init(GuildDataManager.Instance.MemeberList[i]);
            }

            // Only Postion 2 shows m_n30 and its label m_n32. Any other value hides both.
            if (GuildDataManager.Instance.MyAllianceInfo.MyInfo.Postion != 2)
            {
                m_n30.visible = false;
                m_n32.visible = false;
            }
            else
            {
                m_n30.visible = true;
                m_n32.visible = true;
            }
        }

        void OnClickQuitGuild()
        {
            // ReqQuitGuild fires only after the user confirms. When MyAllianceInfo.IsInBattle is
            // true, a second prompt with the @ABQuitGuild text must also be confirmed first. No
            // cancel callback is passed.
            UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@GuildQuitAlliance"), common.getLanguageString("@GuildQuitConfirm"), () => 
            {
                if (GuildDataManager.Instance.MyAllianceInfo.IsInBattle)
                {
                    UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@GuildQuitAlliance"), common.getLanguageString("@ABQuitGuild"), () => 
                    {
                        EventDispatcher.TriggerEvent(GuildEvents.ReqQuitGuild);
                    });
                }
                else
                {
                    EventDispatcher.TriggerEvent(GuildEvents.ReqQuitGuild);
                }
            });

        }

        /// <summary>
        /// 打开管理界面
        /// </summary>
        void OnClickManagerGuild()
        {
            // The event is fired in the open callback so the management window fills itself after
            // it opens. That window subscribes to RefreshManageInfo in its own OnInit.
            UIManager.Instance.OpenWindow("UI_JunTuanGuanLi_win", () =>
            {
                EventDispatcher.TriggerEvent(UIEvents.Guild.RefreshManageInfo);
            });

        }


        void OnClickCloseWin()
        {
            // Closes by name, so this string must match the name the window was opened under.
            UIManager.Instance.CloseWindow("UI_JunTuanChengYuan_win");
        }
	}
}
