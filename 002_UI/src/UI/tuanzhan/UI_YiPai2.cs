/*
 * Fills one room-member row with face, name, guild, rank and power, shows the m_n4 badge for hired
 * members, and lets the host ask to kick a member. setData stores the member for the kick handler
 * and enables the kick button only when isHost is true. Kicking memberNo 1 is refused with a
 * floating message. Any other member gets a confirm dialog, and its confirm branch calls kickOut
 * with the member's PlayerId.
 */
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Game;
using ProtoBuf;
using ProtoFiles;
using LitJson;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using UI.CommonUI;

namespace UI.tuanzhan
{
	public class UI_YiPai2 : FairyGUI.GComponent
	{
		public const string URL = "ui://tx5uplpbkktp6";

		public GImage m_n0;
		public GComponent m_n1;
		public GComponent m_n4;
		public GComponent m_n5;
		public GTextField m_n6;
		public GImage m_n8;
		public GTextField m_n9;
		public GTextField m_n10;
		public GTextField m_n11;
		public GTextField m_n14;
		public GTextField m_n15;
		public GTextField m_n16;
		public GTextField m_n17;
		public GTextField m_n18;
		private RoomMember member;

		public UI_YiPai2()
		{
		}

		public static UI_YiPai2 CreateInstance()
		{
			return (UI_YiPai2)UIPackage.CreateObject("tuanzhan","一排2");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)this.GetChildAt(0);
			m_n1 = (GComponent)this.GetChildAt(1);
			m_n4 = (GComponent)this.GetChildAt(2);
			m_n5 = (GComponent)this.GetChildAt(3);
			m_n6 = (GTextField)this.GetChildAt(4);
			m_n8 = (GImage)this.GetChildAt(5);
			m_n9 = (GTextField)this.GetChildAt(6);
			m_n10 = (GTextField)this.GetChildAt(7);
			m_n11 = (GTextField)this.GetChildAt(8);
			m_n14 = (GTextField)this.GetChildAt(9);
			m_n15 = (GTextField)this.GetChildAt(10);
			m_n16 = (GTextField)this.GetChildAt(11);
			m_n17 = (GTextField)this.GetChildAt(12);
			m_n18 = (GTextField)this.GetChildAt(13);
		}
		public void setData(RoomMember member, bool isHost)
		{
			this.member = member;
			m_n6.text = common.getLanguageString("@Kick");
			m_n11.text = common.getLanguageString("@Guild");
			m_n16.text = common.getLanguageString("@Ranking");
			m_n17.text = common.getLanguageString("@Fighting");
			(m_n4.GetChildAt(1) as GTextField).text = common.getLanguageString("@Hire1");
			(m_n1.GetChildAt(1) as GLoader).url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(member.RoleItemId);
			m_n9.text = member.Name;
			string guildName = common.getLanguageString("@NoAlliance");
			if (member.AllianceName != string.Empty)
			{
				guildName = member.AllianceName;
			}
			// Unlike UI_YiPai, the labels sit in separate fields, so only the values are written
			// here.
			m_n14.text = guildName;
			string rank = member.Rank + string.Empty;
			// A rank of 0 or below shows "--".
			if (member.Rank <= 0)
			{
				rank = "--";
			}
			m_n15.text = rank;
			m_n18.text = member.FightValue + string.Empty;	
			// A disabled FairyGUI object is grayed and takes no clicks, so a non-host cannot reach
			// OnKickOutClick.
			m_n5.enabled = isHost;
			// The badge is shown only for IsHiredState 1, and any other value hides it.
			m_n4.visible = (member.IsHiredState == 1) ? true : false;
			m_n5.onClick.Add(OnKickOutClick);
		}

		void OnKickOutClick()
		{
            // This check runs before the dialog, so memberNo 1 never gets a confirm prompt.
            if (member.memberNo == 1)
            {
                UIManager.Instance.ShowFloatText("can't kick host");
                return;
            }
				
			string title = common.getLanguageString("@MultiEliteKickOutRoomTitle");
			string msg = common.getLanguageString("@MultiEliteKickOutRoomMessage");
			UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, title, msg, () =>
			{
				MultiEliteDataManger.instance.kickOut(member.PlayerId);
			}, () =>
			{
			});
		}
	}
}
