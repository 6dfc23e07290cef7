/*
 * Shows the upgrade panel for one skill. When the RefreshUpgrade event fires with a skill instance
 * id, RefreshContent looks up the current and next level configs in SkillEnhanceData, fills the
 * texts, progress bar and requirement lines, and rebuilds the material list from the current
 * level's limitItem entries. Clicking a material stores its list index in _selectIndex. Both
 * upgrade buttons pass _skillId, that index and a count of 1 or 10 to SkillManager.OnUpgrade. The
 * event listener lives from OnInit to Dispose, while click handlers are attached in OnShown and
 * detached in OnHide.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UI.CommonUI;
using Assets.Scripts.GameLogic.Skill;

namespace UI.jinengshengji
{
	public class UI_jinengshengji_win : WindowEx
	{
		public const string URL = "ui://hahbr3pqrzit0";


        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GTextField m_n3;
        public GComponent m_n4;
        public GImage m_n10;
        public GImage m_n12;
        public GImage m_n24;
        public GTextField m_n13;
        public GTextField m_n14;
        public GTextField m_n15;
        public GTextField m_n20;
        public GTextField m_n21;
        public GImage m_n22;
        public GComponent m_n26;
        public GTextField m_n28;
        public GTextField m_n29;
        public GImage m_n30;
        public GImage m_n36;
        public GComponent m_n43;
        public GTextField m_n44;
        public GComponent m_n45;
        public GTextField m_n46;
        public GList m_n50;
        public GTextField m_n51;
        public GTextField m_n52;
        public GTextField m_n53;
        public GTextField m_n54;
        public GTextField m_n55;
        public GComponent m_n56;

        /// <summary>
        /// Set on every refresh and read by both upgrade buttons, so they act on the skill last
        /// shown.
        /// </summary>
        private int _skillId;//技能实例ID

        /// <summary>
        /// Written by onItemClick from the list's selectedIndex and passed unchanged to
        /// SkillManager.OnUpgrade.
        /// </summary>
        private int _selectIndex;//选择的技能书索引

        public UI_jinengshengji_win()
		{
		}

		public static UI_jinengshengji_win CreateInstance()
		{
			return (UI_jinengshengji_win)UIPackage.CreateObject("jinengshengji", "jinengshengji_win");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Children are taken by position, not by name, so the field suffixes do not follow the
			// indices (m_n10 is child 5). Reordering children in the package breaks these casts.
			this.m_n0 = (GImage)this.GetChildAt(0);
			this.m_n1 = (GImage)this.GetChildAt(1);
			this.m_n2 = (GImage)this.GetChildAt(2);
			this.m_n3 = (GTextField)this.GetChildAt(3);
			this.m_n4 = (GComponent)this.GetChildAt(4);
			this.m_n10 = (GImage)this.GetChildAt(5);
			this.m_n12 = (GImage)this.GetChildAt(6);
			this.m_n24 = (GImage)this.GetChildAt(7);
			this.m_n13 = (GTextField)this.GetChildAt(8);
			this.m_n14 = (GTextField)this.GetChildAt(9);
			this.m_n15 = (GTextField)this.GetChildAt(10);
			this.m_n20 = (GTextField)this.GetChildAt(11);
			this.m_n21 = (GTextField)this.GetChildAt(12);
			this.m_n22 = (GImage)this.GetChildAt(13);
			this.m_n26 = (GComponent)this.GetChildAt(14);
			this.m_n28 = (GTextField)this.GetChildAt(15);
			this.m_n29 = (GTextField)this.GetChildAt(16);
			this.m_n30 = (GImage)this.GetChildAt(17);
			this.m_n36 = (GImage)this.GetChildAt(18);
			this.m_n43 = (GComponent)this.GetChildAt(19);
			this.m_n44 = (GTextField)this.GetChildAt(20);
			this.m_n45 = (GComponent)this.GetChildAt(21);
			this.m_n46 = (GTextField)this.GetChildAt(22);
			this.m_n50 = (GList)this.GetChildAt(23);
			this.m_n51 = (GTextField)this.GetChildAt(24);
			this.m_n52 = (GTextField)this.GetChildAt(25);
			this.m_n53 = (GTextField)this.GetChildAt(26);
			this.m_n54 = (GTextField)this.GetChildAt(27);
			this.m_n55 = (GTextField)this.GetChildAt(28);
			this.m_n56 = (GComponent)this.GetChildAt(29);
		}
        protected override void OnInit()
        {
            // Fixed labels are set once from localized keys; the per-skill texts are filled later
            // by RefreshContent.
            this.m_n3.text = common.getLanguageString("@SEUpgradeTitle");
            this.m_n44.text = common.getLanguageString("@AKeyToUpGrade");
            this.m_n20.text = common.getLanguageString("@SEUpgradeBefore");
            this.m_n21.text = common.getLanguageString("@SEUpgradeAfter");
            this.m_n46.text = common.getLanguageString("@SEUpgrade");
            this.m_n29.text=common.getLanguageString("@CurrentMP");

            this.Center();

            // Subscribed here rather than in OnShown, so the panel still receives refreshes while
            // hidden; the matching removal is in Dispose.
            Welrovo.Util.EventDispatcher.AddEventListener<int>(Events.UIEvents.Skill.RefreshUpgrade, RefreshContent);
        }

        protected override void OnShown()
        {
            base.OnShown();

            // Attached on each show and removed in OnHide, so repeated show and hide cycles do not
            // stack duplicate handlers.
            this.m_n45.onClick.Add(this.OnClickUpgrade);
            this.m_n43.onClick.Add(this.OnClickAllUpgrade);
            this.m_n4.onClick.Add(this.OnClickClose);
            this.m_n50.onClickItem.Add(this.onItemClick);
        }

        protected override void OnHide()
        {
            base.OnHide();

            this.m_n45.onClick.Remove(this.OnClickUpgrade);
            this.m_n43.onClick.Remove(this.OnClickAllUpgrade);
            this.m_n4.onClick.Remove(this.OnClickClose);
            this.m_n50.onClickItem.Remove(this.onItemClick);
        }

        #region 事件处理
        void onItemClick(object data)
        {
            // A selectedIndex of -1 matches no child, so every marker is hidden.
            _selectIndex = this.m_n50.selectedIndex;
            for (int i = 0; i < m_n50.GetChildren().Length; i++)
            {
                if (i == _selectIndex)
                {
                    ((UI_SkillMaterialItemRenderer)this.m_n50.GetChildAt(i)).m_n13.visible = true;
                }
                else
                {
                    ((UI_SkillMaterialItemRenderer)this.m_n50.GetChildAt(i)).m_n13.visible = false;
                }
            }

        }


        #endregion

        #region 构建技能界面

        /// <summary>
        /// 刷新面板内容，主要在打开面板时刷新
        /// </summary>
        /// <param name="skillId"></param>
        private void RefreshContent(int skillId)
        {
            // Markers are hidden before the items go back to the pool because AddItemFromPool
            // reuses pooled renderers, which would otherwise come back with a marker still
            // visible.
            for (int i = 0; i < m_n50.GetChildren().Length; i++)
            {
                ((UI_SkillMaterialItemRenderer)this.m_n50.GetChildAt(i)).m_n13.visible = false;
            }

            m_n50.RemoveChildrenToPool();
            // Cleared so that no item is selected until the material loop below picks the first
            // owned material.
            m_n50.selectedIndex = -1;

            _skillId = skillId;
            var itemIdUsing = SkillManager.instance.getSkillItemIdUsingId(skillId);
            var skilllvUsing = SkillManager.instance.getSkillLevelUsingId(skillId);

            // The config key is the item id followed by the level padded to four digits: item 1203
            // at level 5 gives "1203" + "0005", so the key is 12030005. If the joined digits
            // exceed the int range, TryParse fails and the whole section is skipped, leaving those
            // widgets unchanged.
            var skillEnhanceCfgId = 0;
            // Declared outside the lookup so that the next-level section can read the current
            // level's material list from it.
            SkillEnhanceData skillEnhanceCfg = null;
            //获取当前等级配置
            if (int.TryParse(itemIdUsing.ToString() + string.Format("{0:0000}", skilllvUsing), out skillEnhanceCfgId))
            {
                SkillEnhanceData skilEnHanceData;
                if (GameData<SkillEnhanceData>.dataMap.TryGetValue(skillEnhanceCfgId, out skilEnHanceData))
                {

                    skillEnhanceCfg = skilEnHanceData;

                    ((UI_TuBiaoKuang2)this.m_n56).Init(skilEnHanceData.path, UI.CommonUI.GoodClass.eSkill);
                    this.m_n15.text = skilEnHanceData.skillname;

                    // One builder is reused for each line, and setting Length to 0 empties it
                    // between texts.
                    var _sb = new System.Text.StringBuilder(common.getLanguageString("@CurrentLevel"));
                    _sb.Append(skilEnHanceData.skillLevel);
                    this.m_n13.text = _sb.ToString();
                    _sb.Length = 0;

                    _sb.Append(common.getLanguageString("@CurrentMP"));
                    _sb.Append(skilEnHanceData.costMp);
                    this.m_n14.text = _sb.ToString();
                    _sb.Length = 0;

                    this.m_n51.text = skilEnHanceData.desc;

                    // A skillExp of 0 takes the other branch, which shows the full-level text and
                    // a full bar instead of the exp and requirement lines.
                    if (skilEnHanceData.skillExp != 0)
                    {
                        // Exp is read by item id, not by skill instance id. With exp 30 of 120,
                        // the bar gets (30 / 120) * 100 = 25 and the text reads "30/120".
                        var exp = SkillManager.instance.getSkillExpByItemId(itemIdUsing);
                        _sb.Append(exp);
                        _sb.Append("/");
                        _sb.Append(skilEnHanceData.skillExp);
                        ((UI_JinDuTiao)this.m_n26).m_n4.value = (int)(((float)exp / (float)skilEnHanceData.skillExp) * 100);
                        this.m_n55.text = _sb.ToString();
                        _sb.Length = 0;

                        _sb.Append(common.getLanguageString("@PlayerLevel"));
                        _sb.Append(skilEnHanceData.roleLevel);
                        this.m_n53.text = _sb.ToString();
                        // The text is green when the player's level meets the config's roleLevel
                        // and red otherwise.
                        if (ServerDataManager.instance.mUserRoleInfo.Level >= skilEnHanceData.roleLevel)
                        {
                            this.m_n53.color = Color.green;
                        }
                        else
                        {
                            this.m_n53.color = Color.red;
                        }
                        _sb.Length = 0;

                        _sb.Append(common.getLanguageString("@SpecializationLevel"));
                        _sb.Append(skilEnHanceData.specializeLevel);
                        this.m_n54.text = string.Empty;
                    }
                    else
                    {
                        _sb.Append(common.getLanguageString("@SESkillFullLevel"));
                        this.m_n55.text = _sb.ToString();
                        ((UI_JinDuTiao)this.m_n26).m_n4.value = 100;
                    }


                }
                else
                {
                    LoggerHelper.Error("itemEnhanceId :" + skillEnhanceCfgId + " not found in skillEnhance.xml ", true);
                }
            }

            //获取下等级配置
            if (int.TryParse(itemIdUsing.ToString() + string.Format("{0:0000}", skilllvUsing + 1), out skillEnhanceCfgId))
            {
                // Same key scheme with the level plus one. If no next-level entry exists, the
                // error is logged and no materials are listed.
                SkillEnhanceData skilEnHanceData;
                if (GameData<SkillEnhanceData>.dataMap.TryGetValue(skillEnhanceCfgId, out skilEnHanceData))
                {

                    var sb = new System.Text.StringBuilder(common.getLanguageString("@NextLevel"));
                    sb.Append(skilEnHanceData.skillLevel);
                    this.m_n28.text = sb.ToString();
                    sb.Length = 0;

                    sb.Append(common.getLanguageString("@CurrentMP"));
                    sb.Append(skilEnHanceData.costMp);
                    this.m_n29.text = sb.ToString();
                    sb.Length = 0;

                    this.m_n52.text = skilEnHanceData.desc;

                    // Materials come from the current level's config, not the next one, so this
                    // relies on the current-level lookup above having succeeded. They are listed
                    // only when a next-level config exists.
                    List<string> limitItem = skillEnhanceCfg.limitItem;
                    var isFirstLight = false;
                    for (int i = 0; i < limitItem.Count; i++)
                    {
                        var item = m_n50.AddItemFromPool("ui://hahbr3pqud2v1") as UI_SkillMaterialItemRenderer;
                        // Each entry is split on '_', and the second part is parsed as the item
                        // id; for example, "1_2001" yields item 2001. int.Parse throws on a
                        // non-numeric part.
                        string[] dataStr = limitItem[i].Split('_');

                        var itemCfg = ItemManager.getItemCfgById(int.Parse(dataStr[1]));
                        var count = (int)UserItemManager.getCountByItemId(int.Parse(dataStr[1]));
                        item.Init(itemCfg, count);

                        // Only the first material with a positive count is pre-selected. Calling
                        // onItemClick directly both sets _selectIndex and shows that item's
                        // marker.
                        if (count > 0 && !isFirstLight)
                        {
                            isFirstLight = true;
                            m_n50.selectedIndex = i;
                            onItemClick(null);
                        }
                    }
                }
                else
                {
                    LoggerHelper.Error("itemEnhanceId :" + skillEnhanceCfgId + " not found in skillEnhance.xml ", true);
                }
            }
        }
        #endregion

        #region 单击事件
        /// <summary>
        /// 增加经验
        /// </summary>
        void OnClickUpgrade()
        {
            // Passes a count of 1; OnClickAllUpgrade differs only in passing 10.
            SkillManager.instance.OnUpgrade(_skillId, 1, _selectIndex);
        }

        /// <summary>
        /// 一键进化
        /// </summary>
        void OnClickAllUpgrade()
        {
            SkillManager.instance.OnUpgrade(_skillId, 10,_selectIndex);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_jinengshengji_win");
        }
        #endregion

        public override void Dispose()
        {
            base.Dispose();
            // Removes the listener added in OnInit so that a disposed window no longer receives
            // RefreshUpgrade.
            Welrovo.Util.EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Skill.RefreshUpgrade, RefreshContent);
        }
    }
}
