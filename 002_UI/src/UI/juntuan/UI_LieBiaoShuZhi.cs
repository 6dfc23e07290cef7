/*
 * One row of a guild ranking list. Init writes an AllianceRanking's level, name and current/max
 * member count into the row's labels and keeps the record. Clicking the row's button raises
 * ReqJoinGuild with that record's Id.
 */
using System.Text;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;
using ProtoBuf;
using ProtoFiles;
using EventDispatcher = Welrovo.Util.EventDispatcher;

namespace UI.juntuan
{
	/// <summary>
	/// 列表数值
	/// </summary>
	public class UI_LieBiaoShuZhi : GComponent {
		public const string URL = "ui://upo8phdpotiz1t";

		public GImage m_n0;
		public GTextField m_n1;
		public GTextField m_n2;
		public GTextField m_n3;
		public GComponent m_n4;
		public GTextField m_n5;
		
		private AllianceRanking _info;

		public static UI_LieBiaoShuZhi CreateInstance() {
			return (UI_LieBiaoShuZhi)UIPackage.CreateObject("juntuan", "列表数值");
		}
		
		public override void ConstructFromXML(XML xml) {
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_n1 = (GTextField)GetChildAt(1);
			m_n2 = (GTextField)GetChildAt(2);
			m_n3 = (GTextField)GetChildAt(3);
			m_n4 = (GComponent)GetChildAt(4);
			m_n5 = (GTextField)GetChildAt(5);
		}

		/// <summary>
		/// Must be called before the join button is used, since OnClickJoin reads _info.Id.
		/// </summary>
		public void Init(AllianceRanking info) {
			_info = info;
			StringBuilder sb = new StringBuilder();
			sb.Append(common.getLanguageString("@LevelTest"));
			sb.Append(":");
			sb.Append(_info.Level);
			m_n1.text = sb.ToString();
			sb.Length = 0;
			m_n2.text = _info.Name;
			// The member count is shown as current/max, for example 12/30.
			sb.Append(_info.CurrnetPop);
			sb.Append("/");
			sb.Append(_info.MaxPoj);
			m_n3.text = sb.ToString();
			m_n4.onClick.Add(OnClickJoin);

			m_n5.text = common.getLanguageString("@Partake"); //"参加"
		}
		
		private void OnClickJoin() {
            EventDispatcher.TriggerEvent<int>(Events.GuildEvents.ReqJoinGuild, _info.Id);
		}
	}
}
