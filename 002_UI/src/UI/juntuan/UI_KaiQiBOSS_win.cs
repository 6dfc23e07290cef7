/*
 * Asks the player to confirm opening the guild boss. It shows the guild's current and required
 * boss vitality, coloured by whether the current amount exceeds the requirement. On confirm it
 * raises ReqOpenBoss and closes itself. The text is filled only when the RefreshOpenBoss event
 * arrives, which the guild window raises through its OpenWindow callback; both close buttons close
 * this window by name.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using Welrovo.GameData;
using EventDispatcher = Welrovo.Util.EventDispatcher;

namespace UI.juntuan
{
	/// <summary>
	/// 开启boss
	/// </summary>
	public class UI_KaiQiBOSS_win : WindowEx {
		public const string URL = "ui://upo8phdpgl3dd";

		public GImage m_n1;
		public GImage m_n2;
		public GImage m_n3;
		public GImage m_n13;
		public GComponent m_n4;
		public GTextField m_n5;
		public GImage m_n6;
		public GTextField m_n7;
		public GComponent m_n8;
		public GTextField m_n9;
		public GComponent m_n10;
		public GTextField m_n11;
		public GTextField m_n12;

		public static UI_KaiQiBOSS_win CreateInstance() {
			return (UI_KaiQiBOSS_win)UIPackage.CreateObject("juntuan", "开启BOSS_win");
		}

		public override void ConstructFromXML(XML xml) {
			base.ConstructFromXML(xml);

			m_n1 = (GImage)GetChildAt(0);
			m_n2 = (GImage)GetChildAt(1);
			m_n3 = (GImage)GetChildAt(2);
			m_n13 = (GImage)GetChildAt(3);
			m_n4 = (GComponent)GetChildAt(4);
			m_n5 = (GTextField)GetChildAt(5);
			m_n6 = (GImage)GetChildAt(6);
			m_n7 = (GTextField)GetChildAt(7);
			m_n8 = (GComponent)GetChildAt(8);
			m_n9 = (GTextField)GetChildAt(9);
			m_n10 = (GComponent)GetChildAt(10);
			m_n11 = (GTextField)GetChildAt(11);
			m_n12 = (GTextField)GetChildAt(12);
		}

		protected override void OnInit() {
			base.OnInit();

            // The listener is removed in Dispose; until the event fires, m_n7 keeps its package
            // text.
            EventDispatcher.AddEventListener(Events.UIEvents.Guild.RefreshOpenBoss, RefreshPanel);
			
			m_n4.onClick.Add(OnClickClose);
			m_n8.onClick.Add(OnClickClose);
			m_n10.onClick.Add(OnClickConfirm);

			m_n5.text = common.getLanguageString("@OpenBoss");
			m_n9.text = common.getLanguageString("@CancelWithBlank");
			m_n11.text = common.getLanguageString("@ConfirmWithBlank");
			m_n12.text = common.getLanguageString("@ConfirmOpenBoss");
		}

		public override void Dispose() {
			base.Dispose();
			
            EventDispatcher.RemoveEventListener(Events.UIEvents.Guild.RefreshOpenBoss, RefreshPanel);
			m_n4.onClick.Remove(OnClickClose);
			m_n8.onClick.Remove(OnClickClose);
			m_n10.onClick.Remove(OnClickConfirm);
		}

        private void RefreshPanel() {
            StringBuilder sb = new StringBuilder();
            sb.Append(FreeTypeData.GetContent(111));
            // Only a strictly greater value turns the number green, so equal vitality, such as
            // 100/100, is still shown in red. The tags are FairyGUI UBB markup and wrap only the
            // current value.
            if (GuildDataManager.Instance.AllianceInfo.commonInfo.CurBossVitality > GuildDataManager.Instance.AllianceInfo.commonInfo.OpenBossVitality) {
                sb.Append("[color=#06DD05]");
            }
            else {
                sb.Append("[color=#FF0000]");
            }
            sb.Append(GuildDataManager.Instance.AllianceInfo.commonInfo.CurBossVitality);
            sb.Append("[/color]");
            sb.Append("/");
            sb.Append(GuildDataManager.Instance.AllianceInfo.commonInfo.OpenBossVitality);
            m_n7.text = sb.ToString();
        }

        #region Event
		private void OnClickClose() {
			UIManager.Instance.CloseWindow("UI_KaiQiBOSS_win");
		}

		private void OnClickConfirm() {
            // The request is raised before the window closes.
            EventDispatcher.TriggerEvent(Events.GuildEvents.ReqOpenBoss);
			OnClickClose();
		}
        #endregion
	}
}
