/*
 * Skill slot button for one role. Init stores the role, writes it into
 * SkillManager.currentSelectedRoleId, and shows one of three states based on isOpen and skillId.
 * On click, an open slot selects the Skill menu button and opens the full-screen skill window. It
 * passes a callback that raises RefreshMercenary with the stored role ID. A locked slot shows its
 * opening level and loses every click listener.
 */
using UnityEngine;
using FairyGUI;
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Game;
using Assets.Scripts.GameLogic;
using Assets.Scripts.GameLogic.Skill;

namespace UI.CommonUI
{
    public class UI_KeDianJiJiNengKuang : GButton
    {
        public Controller m_button;
        public GImage m_n1;
        public GLoader m_icon;
        public GLoader m_n3;
        public GImage m_n6;
        public GTextField m_n4;
        public GImage m_n5;

        public const string URL = "ui://2281r6gs9jrb48";

        /// <summary>
        /// Role ID from the latest Init. OnClickSkill reads it when the click happens, not when the
        /// handler was added.
        /// </summary>
        private int _roleId;

        public static UI_KeDianJiJiNengKuang CreateInstance()
        {
            return (UI_KeDianJiJiNengKuang)UIPackage.CreateObject("CommonUI", "可点击技能框");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_icon = (GLoader)GetChildAt(1);
            m_n3 = (GLoader)GetChildAt(2);
            m_n6 = (GImage)GetChildAt(3);
            m_n4 = (GTextField)GetChildAt(4);
            m_n5 = (GImage)GetChildAt(5);
        }

        /// <summary>
        /// If isOpen and skillId &gt; 0, it shows that skill's icon. If isOpen and skillId is 0, it
        /// clears the icon and shows m_n5 with prompt text. A negative skillId with isOpen only
        /// updates the stored role IDs. When not open, skillId is the key into
        /// MercenarySkillOpenData.dataMap for the opening level.
        /// </summary>
        public void Init(int roleId, int skillId, bool isOpen)
        {
            _roleId = roleId;
            SkillManager.instance.currentSelectedRoleId = roleId;
            if (isOpen)
            {
                if (skillId > 0)
                {
                    // The configured icon name goes through Utils.GetRealIconName before the URL
                    // is built in the SkillIcon package.
                    string skillIconUrl = SkillData.GetSkillIcon(skillId);
                    m_n3.url = UIManager.GetItemURL("SkillIcon", Utils.GetRealIconName(skillIconUrl));
                    m_n4.text = string.Empty;
                    m_n5.visible = false;
                    m_n6.visible = false;
                    this.onClick.Add(OnClickSkill);
                }
                else if (skillId == 0)
                {
                    m_n3.url = string.Empty;
                    m_n4.text = common.getLanguageString("@ChooseOne");
                    m_n5.visible = true;
                    m_n4.text = common.getLanguageString("@ClickToSelect");
                    m_n6.visible = false;
                    this.onClick.Add(OnClickSkill);
                }
            }
            else
            {
                m_n3.url = string.Empty;
                m_n5.visible = false;
                // The localized level message is inserted into the format string at QualityColor
                // index 6.
                m_n4.text = string.Format(GameConfig.QualityColor[6], common.getLanguageString("@MercenarySkillOpenAtLevel", MercenarySkillOpenData.dataMap[skillId].openLv));
                m_n6.visible = true;
                // Clear removes every click listener, including an OnClickSkill added by an
                // earlier Init on this button.
                this.onClick.Clear();
            }
        }

        void OnClickSkill()
        {
            UI_CaiDanLan.Instance.SetOneBtnSelected(MenuBtnType.Skill);
            UIManager.Instance.OpenWindow("UI_jineng1_win", WindowType.FullScreenWindow, () =>
            {
                EventDispatcher.TriggerEvent<int>(Events.UIEvents.Skill.RefreshMercenary, _roleId);
            }, false, false, false);
        }
    }
}
