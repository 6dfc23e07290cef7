/*
 * One row of the team member list. It shows a MemberInfo's name, fight value, portrait and skill
 * icons. Captain rows show the leader label and take their skills from SkillManager's fight skill
 * list. Other rows show a kick button and map the member's SkillCfgId entries to skills. A kick
 * click forwards the stored member to KickPlayerEvent, which the owning window assigns.
 */
namespace UI.gubaoshanzhengba
{
	using System.Collections.Generic;
	using ProtoFiles;
	using Assets.Scripts.GameLogic.Page;
	using Welrovo.Util;
	using Assets.Scripts.GameLogic;
	using Assets.Scripts.GameLogic.Skill;

	public class UI_XiaoKuang : FairyGUI.GComponent
	{
		public const string URL = "ui://df9qqww1hggf5";
		public FairyGUI.GImage m_n26;
		public FairyGUI.GImage m_n42;
		public FairyGUI.GTextField m_n2;
		public FairyGUI.GTextField m_n4;
		public FairyGUI.GTextField m_n3;
		public FairyGUI.GComponent m_n45;
		public FairyGUI.GTextField m_n32;
		public FairyGUI.GList m_n46;
		public FairyGUI.GComponent m_n47;

		public UI_XiaoKuang()
		{
		}

		public static UI_XiaoKuang CreateInstance()
		{
			return (UI_XiaoKuang)FairyGUI.UIPackage.CreateObject("gubaoshanzhengba", "小框");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n26 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n42 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n2 = (FairyGUI.GTextField)this.GetChildAt(2);
			m_n4 = (FairyGUI.GTextField)this.GetChildAt(3);
			m_n3 = (FairyGUI.GTextField)this.GetChildAt(4);
			m_n45 = (FairyGUI.GComponent)this.GetChildAt(5);
			m_n32 = (FairyGUI.GTextField)this.GetChildAt(6);
			m_n46 = (FairyGUI.GList)this.GetChildAt(7);
			m_n47 = (FairyGUI.GComponent)this.GetChildAt(8);
		}

		private MemberInfo _itemInfo { get; set; }

		public MemberInfo ItemInfo
		{
			get
			{
				return _itemInfo;
			}
			set
			{
				_itemInfo = value;
			}
		}

		/// <summary>
		/// Assigned by the owner. It is read at click time, and a null value makes the kick button
		/// do nothing.
		/// </summary>
		public System.Action<MemberInfo> KickPlayerEvent { get; set; }

		/// <summary>
		/// The member must be stored before RefreshUi runs, because RefreshUi reads everything
		/// through ItemInfo.
		/// </summary>
		public void InitUi(MemberInfo itemInfo)
		{
			m_n4.text = common.getLanguageString("@Leader");
			m_n32.text = common.getLanguageString("@tichuduiwu");
			ItemInfo = itemInfo;
			RefreshUi();
			m_n45.onClick.Add(OnKickPlayerBtnClick);
		}

		/// <summary>
		/// 踢人
		/// </summary>
		private void OnKickPlayerBtnClick()
		{
            if (KickPlayerEvent != null)
            {
                KickPlayerEvent(ItemInfo);
            }
		}

		private void RefreshUi()
		{
			// Rows are pooled and reused, so old skill icons are returned to the pool before the
			// new ones are added.
			m_n46.RemoveChildrenToPool();

			m_n2.text = ItemInfo.PlayerName;
			m_n3.text = common.getLanguageString("@FightingNum", ItemInfo.FightValue);
			// Only IsCaptain == 2 marks the captain; that row hides the kick button and its label
			// m_n32.
			if (ItemInfo.IsCaptain == 2)
			{
				m_n4.visible = true;
				m_n45.visible = m_n32.visible = false;
				InitSkillList(SkillManager.instance.getFightSkillList());
			}
			else
			{
				m_n4.visible = false;
				m_n45.visible = m_n32.visible = true;
				List<int> skillList = new List<int>();
				// Each SkillCfgId entry is converted with getSkillIdByItemId; an empty list
				// produces no icons.
				foreach (var skillItemId in ItemInfo.SkillCfgId)
				{
					skillList.Add(SkillManager.instance.getSkillIdByItemId(skillItemId));
				}
				InitSkillList(skillList);
			}
			((UI.CommonUI.UI_DaTouXiangYuanKuangZuJian)m_n47).m_n1.url = Welrovo.GameData.RoleData.GetSmallRoundFaceIconUrlbyRoleId(ItemInfo.RoleCfgId);
		}

		private void InitSkillList(List<int> skillList)
		{
			foreach (var skillId in skillList)
			{
				var item = (UI_SkillItem)m_n46.AddItemFromPool();
				// Each skill id passes through GetPlayerRealSkillId before the icon lookup. The
				// icon name then goes through GetRealIconName and GetItemURL under "SkillIcon".
				var skillIconId = Welrovo.GameData.SkillData.GetSkillIcon(ReplaceSkillPage.instance.GetPlayerRealSkillId(skillId));
				item.m_n0.url = UIManager.GetItemURL("SkillIcon", Welrovo.Util.Utils.GetRealIconName(skillIconId));
			}
		}
	}
}
