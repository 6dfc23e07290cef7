/*
 * Fills one row of the hire list with a player's face, name, guild, rank, power and signature.
 * Clicking the row's button sends a hire request for that player. The button is shown only for
 * IsHiredState 0, and m_n17 only for state 1.
 */
using Welrovo.GameData;
using Welrovo.Game;
using ProtoBuf;
using ProtoFiles;
using LitJson;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;

namespace UI.tuanzhan
{
	public class UI_YiPai : FairyGUI.GComponent
	{
		public const string URL = "ui://tx5uplpbkktp4";

		public FairyGUI.Controller m_c1;
		public GImage m_n0;
		public GComponent m_n2;
		public GTextField m_n3;
		public GTextField m_n4;
		public GImage m_n5;
		public GComponent m_n11;
		public GTextField m_n14;
		public GTextField m_n15;
		public GTextField m_n16;
		public GTextField m_n17;
		private RoomMember member;

		public UI_YiPai()
		{
		}
		public static UI_YiPai CreateInstance()
		{
			return (UI_YiPai)UIPackage.CreateObject("tuanzhan","一排");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			m_c1 = this.GetControllerAt(0);
			m_n0 = (GImage)this.GetChildAt(0);
			m_n2 = (GComponent)this.GetChildAt(1);
			m_n3 = (GTextField)this.GetChildAt(2);
			m_n4 = (GTextField)this.GetChildAt(3);
			m_n5 = (GImage)this.GetChildAt(4);
			m_n11 = (GComponent)this.GetChildAt(5);
			m_n14 = (GTextField)this.GetChildAt(6);
			m_n15 = (GTextField)this.GetChildAt(7);
			m_n16 = (GTextField)this.GetChildAt(8);
			m_n17 = (GTextField)this.GetChildAt(9);
		}
		public void setData(RoomMember member)
		{
			// The member is kept here for OnHireClick.
			this.member = member;		
			(m_n11.GetChildAt(1) as GTextField).text = common.getLanguageString("@Hire");
			(m_n2.GetChildAt(1) as GLoader).url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(member.RoleItemId);
			m_n3.text = member.Name;
			string guildName = common.getLanguageString("@NoAlliance");
			// An empty alliance name falls back to the @NoAlliance text.
			if (member.AllianceName != string.Empty)
			{
				guildName = member.AllianceName; 
			}
			m_n4.text = common.getLanguageString("@GuildLabel") + guildName;
			// A rank of 5 shows "5", and a rank of 0 or below shows "--".
			string rank = member.Rank + string.Empty;
			if (member.Rank <= 0)
			{
				rank = "--";
			}
			m_n14.text = common.getLanguageString("@Ranking") + rank;
			m_n15.text = common.getLanguageString("@Fighting") + member.FightValue + string.Empty;
			m_n16.text = member.Signature;
			m_n11.onClick.Add(OnHireClick);
			// Any IsHiredState other than 0 or 1 leaves both visibilities as they were, which on a
			// pooled row is the state of the player shown before.
			if (member.IsHiredState == 0)
			{
				m_n11.visible = true;
				m_n17.visible = false;
			}
			else if (member.IsHiredState == 1)
			{
				m_n11.visible = false;
				m_n17.visible = true;
			}
		}

		void OnHireClick()
		{
			// Uses the member stored by setData.
			MultiEliteDataManger.instance.hirePlayer(member.PlayerId);
		}


	}
}
