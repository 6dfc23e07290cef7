/*
 * Skill window that switches between a player view and a mercenary view. ClearItems sets the
 * player view, with controller m_c1 at index 0 and _isPlayer true. RefreshContent sets the
 * mercenary view on a RefreshMercenary event, with index 1 and _isPlayer false. _isPlayer then
 * chooses the help page and how the skill list window opens. A tab click goes through ChangeTab,
 * which highlights the matching button in _tabs and sets the explanation text, then hands the page
 * type to SkillPage; the RefreshTabs event also reaches ChangeTab.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using Welrovo.Util;
using Assets.Scripts.GameLogic.Page;
using Assets.Scripts.GameLogic.Skill;
using Welrovo.GameData;

namespace UI.jineng
{
	public class UI_jineng1_win : WindowEx 
	{

		public FairyGUI.Controller m_c1;

		public FairyGUI.GImage m_n49;

		public FairyGUI.GImage m_n47;

		public FairyGUI.GList m_n52;

		public FairyGUI.GComponent m_n51;

		public FairyGUI.GTextField m_n32;

		public FairyGUI.GImage m_n50;

		public FairyGUI.GTextField m_n53;

		public FairyGUI.GComponent m_n54;

		public FairyGUI.GComponent m_n55;

		public FairyGUI.GComponent m_n56;

		public FairyGUI.GComponent m_n57;

		public FairyGUI.GTextField m_n58;

		public FairyGUI.GTextField m_n59;

		public FairyGUI.GTextField m_n60;

		public FairyGUI.GTextField m_n61;

		public const string URL = "ui://lfulfjjzaomu1";
		/// <summary>
		/// RefreshContent sets this, and it is passed on when the skill list window opens in
		/// mercenary mode.
		/// </summary>
		private int _mercenaryId;
		private bool _isPlayer = true;

		/// <summary>
		/// Each tab button is keyed by its page type, and ChangeTab casts every value to GButton.
		/// </summary>
		Dictionary<PageType, GComponent> _tabs = new Dictionary<PageType, GComponent>();
	
		public UI_jineng1_win()
		{

		}
    	public static UI_jineng1_win CreateInstance()
		{
			return (UI_jineng1_win)UIPackage.CreateObject("jineng", "jineng1_win");
		}
	
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_c1 = base.GetControllerAt(0);
			m_n49 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n47 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n52 = (FairyGUI.GList)this.GetChildAt(2);
			m_n51 = (FairyGUI.GComponent)this.GetChildAt(3);
			m_n32 = (FairyGUI.GTextField)this.GetChildAt(4);
			m_n50 = (FairyGUI.GImage)this.GetChildAt(5);
			m_n53 = (FairyGUI.GTextField)this.GetChildAt(6);
			m_n54 = (FairyGUI.GComponent)this.GetChildAt(7);
			m_n55 = (FairyGUI.GComponent)this.GetChildAt(8);
			m_n56 = (FairyGUI.GComponent)this.GetChildAt(9);
			m_n57 = (FairyGUI.GComponent)this.GetChildAt(10);
			m_n58 = (FairyGUI.GTextField)this.GetChildAt(11);
			m_n59 = (FairyGUI.GTextField)this.GetChildAt(12);
			m_n60 = (FairyGUI.GTextField)this.GetChildAt(13);
			m_n61 = (FairyGUI.GTextField)this.GetChildAt(14);
		}

		protected override void OnInit()
		{
			_tabs.Add(PageType.ARENA_SKILL,m_n55);
			_tabs.Add(PageType.DEFENSE_SKILL,m_n57);
			_tabs.Add(PageType.FIGHT_SKILL,m_n56);
	        this.m_n51.onClick.Add(OpenSkillList);
	        this.m_n54.onClick.Add(OnClickHelpBtn);
	        this.m_n55.onClick.Add(OnClickArenaBtn);
	        this.m_n56.onClick.Add(OnClickFightBtn);
	        this.m_n57.onClick.Add(OnClickDefenceBtn);
	        m_n52.scrollPane.bouncebackEffect = false;
			base.OnInit();
			EventDispatcher.AddEventListener<int>(Events.UIEvents.Skill.RefreshMercenary, RefreshContent);
			EventDispatcher.AddEventListener<PageType>(Events.UIEvents.Skill.RefreshTabs, ChangeTab);

	        m_n53.text = common.getLanguageString("@Skill");
	        m_n32.text = common.getLanguageString("@SkillList");
	        m_n58.text = common.getLanguageString("@ArenaSkill");
	        m_n59.text = common.getLanguageString("@DefenseSkill");
	        m_n60.text = common.getLanguageString("@FightSkill");
		}

		public override void Dispose()
		{
			base.Dispose();
	         this.m_n51.onClick.Remove(OpenSkillList);
	         this.m_n54.onClick.Remove(OnClickHelpBtn);
	         this.m_n55.onClick.Remove(OnClickArenaBtn);
	         this.m_n56.onClick.Remove(OnClickFightBtn);
	         this.m_n57.onClick.Remove(OnClickDefenceBtn); 
	         EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Skill.RefreshMercenary, RefreshContent);
			EventDispatcher.RemoveEventListener<PageType>(Events.UIEvents.Skill.RefreshTabs, ChangeTab);
		}

		/// <summary>
		/// 刷新雇佣兵技能
		/// </summary>
		/// <param name="merId">雇佣兵Id</param>
		private void RefreshContent(int merId)
		{
			_isPlayer = false;
			m_c1.SetSelectedIndex(1);
			_mercenaryId = merId;
			this.m_n52.RemoveChildrenToPool();
			List<int> skillIds = SkillManager.instance.getMerEquipSkillListByMerId(merId);
			ReplaceSkillPage.instance.fillMerSkillItemIdMap(merId);
			// This always tries to build four entries. An index below the number of equipped ids
			// gives a skill or a choose prompt, and the rest show their open level. For ids 12 and
			// 0 the list is a skill, a prompt, then two locked slots using levels for keys 3 and
			// 4.
			for(int i = 0; i < 4; i++)
			{
				if(i < skillIds.Count)
				{
					if(skillIds[i] > 0)
					{
						SkillData data;
						// The equipped id is mapped through ReplaceSkillPage before the SkillData
						// lookup, after fillMerSkillItemIdMap was called for this mercenary.
						int realSkillId = ReplaceSkillPage.instance.GetRealSkillId(skillIds[i]);
						if(GameData<SkillData>.dataMap.TryGetValue(realSkillId,out data))
						{
							var item = this.m_n52.AddItemFromPool() as UI_jineng3;
							item.m_c1.SetSelectedIndex(2);
							item.SetMerId(merId);
							// Only the first entry (i 0) passes true as the seventh argument.
							item.SetViewInfoShowSkill(data.id, data.name, common.getLanguageString("@CostMP",data.costMP), data.skillDesc,data.icon, 0,i == 0 ? true : false, false);	
						}
						else
						{
							// A missing SkillData adds no entry, so the list then has fewer than
							// four items.
							LoggerHelper.Error("itemEnhanceId :" + skillIds[i] + " not found in skillEnhance.xml ", true); 
						}
					}
					else
					{
						UI_jineng3 item = this.m_n52.AddItemFromPool() as UI_jineng3;
						item.OnClickMercenary();	
						item.SetMerId(merId);
						item.SetIsPlayer(false);
						item.m_c1.SetSelectedIndex(3);
						item.m_n14.text = common.getLanguageString("@PlzChooseSkill");
					}
				}
				else
				{
					UI_jineng3 item = this.m_n52.AddItemFromPool() as UI_jineng3;
					// MercenarySkillOpenData is read with key i + 1, so slot index 2 uses key 3.
					item.SetCloseText(common.getLanguageString("@MercenarySkillOpenAtLevel",GameData<MercenarySkillOpenData>.dataMap[i + 1].openLv));
					item.m_c1.SetSelectedIndex(1);
				}
			}
		}

		/// <summary>
		/// 添加“我的技能”列表项
		/// </summary>
		public GObject AddSkillItem(int id)
		{
			// The id argument is not used; every call appends one entry from the same fixed
			// resource URL.
			return m_n52.AddItemFromPool("ui://lfulfjjzq9jfp") as UI_jineng3;
		}
		/// <summary>
		/// 根据技能filterId获取列表对象
		/// </summary>
		/// <param name="id">技能filterId</param>
		public GObject GetSkillItem(int id)
		{
			try
			{
				// id is used directly as the child index. If GetChildAt returns null or throws, a
				// new entry is appended and returned instead.
				GObject obj = this.m_n52.GetChildAt(id);
				if(obj != null)
				{
					return obj;
				}
				else
				{
					return AddSkillItem(id);
				}
					
			}
			catch
			{
				return AddSkillItem(id);
			}
		}
		/// <summary>
		/// 清空列表
		/// </summary>
		public void ClearItems()
		{
			_isPlayer = true;
			m_c1.SetSelectedIndex(0);
			this.m_n52.RemoveChildrenToPool();
		}

		/// <summary>
		/// 切换table
		/// </summary>
		private void OnClickArenaBtn()
		{
			RefreshSkillContent(PageType.ARENA_SKILL);
		}
		private void OnClickDefenceBtn()
		{
			RefreshSkillContent(PageType.DEFENSE_SKILL);
		}
		private void OnClickFightBtn()
		{
			RefreshSkillContent(PageType.FIGHT_SKILL);
		}
		private void RefreshSkillContent(PageType type)
		{
			ChangeTab(type);
			// SkillPage receives this window and the type only after the tabs and text are
			// updated.
			SkillPage.instance.onOpen(this, type);

		}

		private void ChangeTab (PageType type)
		{
			// Only the tab whose key equals type stays selected. A type not in _tabs leaves every
			// tab unselected and the explanation text unchanged.
			foreach(var de in _tabs)
			{
				(de.Value as GButton).selected = de.Key == type;
			}
			switch(type)
			{
				case PageType.ARENA_SKILL:
					m_n61.text = common.getLanguageString("@Explain2");
					break;
				case PageType.DEFENSE_SKILL:
					m_n61.text = common.getLanguageString("@Explain3");
					break;
				case PageType.FIGHT_SKILL:
					m_n61.text = common.getLanguageString("@Explain1");
					break;
			}
		}

		private void OnClickHelpBtn()
		{
			if (_isPlayer)
			{
				PageManager.ShowHelpWindow("Helpskill");
			}
			else
			{
				PageManager.ShowHelpWindow("HelpMercenarySkill");
			}
		}
		public void OpenSkillList()
		{
			if (_isPlayer)
			{
				// In player mode, the opened list window is handed to ReplaceSkillPage together
				// with SkillPage's current page type.
				UIManager.Instance.OpenWindow("UI_jineng2_win", WindowType.CenterScreenWindow, () =>
				{
					ReplaceSkillPage.instance.onOpen(UIManager.Instance.GetWindow("UI_jineng2_win"), SkillPage.instance.CurrPageType);

				});
			}
			else
			{
				// In mercenary mode, the window gets the stored _mercenaryId through the
				// RefreshChangeMercenary event after it opens.
				UIManager.Instance.OpenWindow("UI_jineng2_win", WindowType.CenterScreenWindow, () =>
				{
					EventDispatcher.TriggerEvent<int>(Events.UIEvents.Skill.RefreshChangeMercenary, _mercenaryId);
				});
			}
		}
	}
}
