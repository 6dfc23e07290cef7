/*
 * Drives one skill box in the skill lists. Setup methods fill its texts, icon and button handlers,
 * and its click handlers report choices to ReplaceSkillPage or open other skill windows.
 * SetViewInfoShowSkill sets up the equipped view with upgrade and move-up buttons. SetState
 * followed by SetViewInfoSelectSkill sets up the selection view with choose and cancel buttons.
 * The fields _isPlayer, _merId, _skillId and skillIndex, set by those methods, decide whether each
 * click takes the player call or the mercenary call.
 */
using System.Collections.Generic;


using FairyGUI;
using Welrovo.Util;
using static Welrovo.Util.Events;
using Welrovo.GameData;using Assets.Scripts.GameLogic.Page;
using Assets.Scripts;
using Assets.Scripts.GameLogic;
using Assets.Scripts.GameLogic.Skill;
using UI.CommonUI;




namespace UI.jineng
{
    /// <summary>
    /// 技能界面相关：技能框
    /// </summary>
    public class UI_jineng3 : GButton
    {
        public const string URL = "ui://lfulfjjzq9jfp";
        public Controller m_c1;
        public GImage m_n30;
        public GImage m_n26;
        public GComponent m_n10;
        public GTextField m_n2;
        public GTextField m_n4;
        public GTextField m_n6;
        public GTextField m_n8;
        public GComponent m_n11;
        public GTextField m_n3;
        public GTextField m_n14;
        public GComponent m_n39;
        public GComponent m_n44;
        public GTextField m_n32;
        public GTextField m_n33;
        public GImage m_n34;
        public GImage m_n35;
        public GTextField m_n36;
        public GTextField m_n38;
        public GTextField m_n40;
        public GComponent m_n43;
        public GTextField m_n42;
        private int _skillId;
        private bool _isSelected;
        private int _merId;
        /// <summary>
        /// Defaults to true and is overwritten by both SetViewInfo methods and by SetIsPlayer.
        /// </summary>
        private bool _isPlayer = true;
        private static System.Action lb;
        /// <summary>
        /// Stays -1 until SetSkillIndex is called; only the player paths of choose and cancel send
        /// it.
        /// </summary>
        private int skillIndex = -1;

        public static UI_jineng3 CreateInstance()
        {
            return (UI_jineng3)UIPackage.CreateObject("jineng", "jineng3");
        }

        public UI_jineng3()
        {
            // Subscribed in the constructor, so each box reacts to the broadcast until Dispose
            // removes it.
            EventDispatcher.AddEventListener<bool>(UIEvents.Skill.RefreshSkillItem, RefreshSkillItem);
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n30 = (GImage)GetChildAt(0);
            m_n26 = (GImage)GetChildAt(1);
            m_n10 = (GComponent)GetChildAt(2);
            m_n2 = (GTextField)GetChildAt(3);
            m_n4 = (GTextField)GetChildAt(4);
            m_n6 = (GTextField)GetChildAt(5);
            m_n8 = (GTextField)GetChildAt(6);
            m_n11 = (GComponent)GetChildAt(7);
            m_n3 = (GTextField)GetChildAt(8);
            m_n14 = (GTextField)GetChildAt(9);
            m_n39 = (GComponent)GetChildAt(10);
            m_n44 = (GComponent)GetChildAt(11);
            m_n32 = (GTextField)GetChildAt(12);
            m_n33 = (GTextField)GetChildAt(13);
            m_n34 = (GImage)GetChildAt(14);
            m_n35 = (GImage)GetChildAt(15);
            m_n36 = (GTextField)GetChildAt(16);
            m_n38 = (GTextField)GetChildAt(17);
            m_n40 = (GTextField)GetChildAt(18);
            m_n43 = (GComponent)GetChildAt(19);
            m_n42 = (GTextField)GetChildAt(20);
        }

        public void SetIsPlayer(bool isPlayer)
        {
            _isPlayer = isPlayer;
        }

        /// <summary>
        /// Besides unsubscribing, clears the click handlers the setup methods added to m_n10,
        /// m_n39, m_n44 and the box itself.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            EventDispatcher.RemoveEventListener<bool>(UIEvents.Skill.RefreshSkillItem, RefreshSkillItem);
            m_n10.onClick.Clear();
            m_n39.onClick.Clear();
            m_n44.onClick.Clear();
            onClick.Clear();
        }

        public void SetMerId(int merId)
        {
            _merId = merId;
        }

        public void SetSkillIndex(int index)
        {
            skillIndex = index;
        }

        public void SetCloseText(string text)
        {
            m_n36.text = text;
        }

        /// <summary>
        /// Drops every click handler on the box first. With isAdd true it attaches
        /// OnClickChangeSkill, which acts only while controller m_c1 is on page 3.
        /// </summary>
        public void HandleClick(bool isAdd)
        {
            onClick.Clear();
            if (isAdd)
            {
                onClick.Add(OnClickChangeSkill);
            }
            else
            {
                onClick.Remove(OnClickChangeSkill);
            }
        }

        /// <summary>
        /// Replaces any click handler so a click on the box goes to OnClickMercenarySkill, which
        /// acts only on controller pages 2 and 3.
        /// </summary>
        public void OnClickMercenary()
        {
            onClick.Clear();
            onClick.Add(OnClickMercenarySkill);
        }

        public void ShowArrow(bool show)
        {
            m_n35.visible = show;
        }

        /// <summary>
        /// Handlers on the box, m_n39 and m_n43 are cleared before new ones are added, so a row
        /// reused from the list pool does not keep clicks from an earlier setup.
        /// </summary>
        public void SetViewInfoShowSkill(int skillId, string skillName, string mpCost, string desc, string path, int skillLevel, bool isFirst, bool isPlayer = true)
        {
            m_n3.text = common.getLanguageString("@Cost");
            m_n8.text = common.getLanguageString("@Change");
            m_n32.text = common.getLanguageString("@Upgrade");
            onClick.Clear();
            _isPlayer = isPlayer;
            _skillId = skillId;
            m_n2.text = skillName;
            m_n40.text = mpCost;
            m_n6.text = desc;
            m_n10.onClick.Add(OpenWin);
            ShowArrow(!isFirst);
            (m_n11 as UI_TuBiaoKuang2).Init(path, GoodClass.eSkill);
            // Only the player gets the upgrade button m_n39, its label and a level text; a
            // mercenary gets an empty level text.
            if (isPlayer)
            {
                m_n39.onClick.Clear();
                m_n39.onClick.Add(OnClickUpgrade);
                m_n4.text = common.getLanguageString("@LevelInfo", skillLevel);
                m_n39.visible = true;
                m_n32.visible = true;
            }
            else
            {
                m_n4.text = string.Empty;
                m_n39.visible = false;
                m_n32.visible = false;
            }

            // The first skill cannot move up. Its button shows @FirstRelease, loses its handler,
            // and is grayed and untouchable. ShowArrow(!isFirst) above has already hidden its
            // arrow.
            if (isFirst)
            {
                m_n42.text = common.getLanguageString("@FirstRelease");
                m_n43.onClick.Clear();
                m_n43.touchable = false;
                m_n43.grayed = true;
            }
            else
            {
                m_n42.text = common.getLanguageString("@MoveUp");
                m_n43.touchable = true;
                m_n43.grayed = false;
                m_n43.onClick.Clear();
                m_n43.onClick.Add(OnClickMoveUp);
            }
        }

        /// <summary>
        /// When isOpen is true, skillId acts as a mode: 1 marks the skill selected and shows cancel
        /// button m_n44, 0 shows choose button m_n39, and any other value such as -1 hides all
        /// three controls. When isOpen is false, skillId must be a key of
        /// GameData&lt;SkillData&gt;.dataMap, because its levelLimit is read for the lock text
        /// m_n33.
        /// </summary>
        public void SetState(bool isOpen, int skillId, bool isPlayer = true)
        {
            if (isOpen)
            {
                m_n38.visible = true;
                m_n33.visible = false;

                if (skillId == 1)
                {
                    _isSelected = true;
                    m_n38.text = common.getLanguageString("@AKeyEvolution");
                    m_n44.visible = true;
                    m_n39.visible = false;
                }
                else if (skillId == 0)
                {
                    _isSelected = false;
                    m_n38.text = common.getLanguageString("@Choose");
                    m_n44.visible = false;
                    m_n39.visible = true;
                }
                else
                {
                    m_n39.visible = false;
                    m_n38.visible = false;
                    m_n44.visible = false;
                }

            }
            else
            {
                m_n39.visible = false;
                m_n38.visible = false;
                m_n44.visible = false;
                m_n33.visible = true;
                if (isPlayer)
                {
                    m_n33.text = common.getLanguageString("@OpenLevel", GameData<SkillData>.dataMap[skillId].levelLimit);
                }
                else
                {
                    // For a mercenary, a levelLimit of 0 selects @OpenByActive. Any other limit is
                    // passed to @MercenarySkillOpenAtLevel; a limit of 3, for example, is
                    // formatted into that text.
                    if (GameData<SkillData>.dataMap[skillId].levelLimit == 0)
                    {
                        m_n33.text = common.getLanguageString("@OpenByActive");
                    }
                    else
                    {
                        m_n33.text = common.getLanguageString("@MercenarySkillOpenAtLevel", GameData<SkillData>.dataMap[skillId].levelLimit);
                    }

                }
            }
       
        }

        /// <summary>
        /// Sets up the selection view, and isCheck overwrites the _isSelected flag SetState may
        /// have set. Here m_n39 chooses, m_n44 cancels, and m_n43 opens the upgrade window instead
        /// of moving the skill up as in SetViewInfoShowSkill.
        /// </summary>
        public void SetViewInfoSelectSkill(int skillId, string skillName, string mpCost, string desc, string path, int skillLevel, bool isCheck, bool isPlayer = true)
        {
            m_n3.text = common.getLanguageString("@Cost");
            onClick.Clear();
            _skillId = skillId;
            _isPlayer = isPlayer;
            m_n2.text = skillName;
            m_n40.text = mpCost;
            m_n6.text = desc;
            (m_n11 as UI_TuBiaoKuang2).Init(path, GoodClass.eSkill);
            if (isPlayer)
            {
                m_n4.text = common.getLanguageString("@LevelInfo", skillLevel);
            }
            else
            {
                m_n4.text = string.Empty;
            }
            _isSelected = isCheck;

            m_n39.onClick.Clear();
            m_n39.onClick.Add(OnClickChose);

            m_n43.onClick.Clear();
            m_n43.onClick.Add(OnClickUpgrade);

            m_n44.onClick.Clear();
            m_n44.onClick.Add(OnClickCancel);
        }

        /// <summary>
        /// Changes only boxes that are neither selected nor locked (m_n33 hidden). A broadcast with
        /// canClick false therefore hides the choose button and label of the remaining open skills,
        /// while selected and locked boxes keep their look.
        /// </summary>
        void RefreshSkillItem(bool canClick)
        {
            if (!_isSelected && !m_n33.visible)
            {
                m_n39.visible = canClick;
                m_n38.visible = canClick;
            }
        }



        /// <summary>
        /// Player skills are moved by id alone; mercenary skills also pass _merId.
        /// </summary>
        void OnClickMoveUp()
        {
            if (_isPlayer)
            {
                ReplaceSkillPage.instance.OnMoveUp(_skillId);
            }
            else
            {
                ReplaceSkillPage.instance.OnMoveUpMer(_skillId, _merId);
            }
        }



        /// <summary>
        /// Updates the box's own look first, then reports the choice. The player path sends
        /// skillIndex; the mercenary path sends the skill id and _merId. OnClickCancel reverses the
        /// same steps.
        /// </summary>
        void OnClickChose()
        {
            _isSelected = true;
            m_n38.text = common.getLanguageString("@AKeyEvolution");
            m_n39.visible = false;
            m_n44.visible = true;
            if (_isPlayer)
            {
                ReplaceSkillPage.instance.onSelect(skillIndex);
            }
            else
            {
                ReplaceSkillPage.instance.OnSelectMer(_skillId, _merId);
            }

        }

        void OnClickCancel()
        {
            _isSelected = false;
            m_n38.text = common.getLanguageString("@Choose");
            m_n39.visible = true;
            m_n44.visible = false;
            if (_isPlayer)
            {
                ReplaceSkillPage.instance.delSelect(skillIndex);
            }
            else
            {
                ReplaceSkillPage.instance.OnDelSelectmer(_skillId, _merId);
            }
        }

        /// <summary>
        /// Toggles _isSelected and makes the matching select or unselect call. Unlike OnClickChose,
        /// it leaves the visibility of m_n39 and m_n44 unchanged.
        /// </summary>
        void OnClickCheck()
        {
            _isSelected = !_isSelected;
            if (_isSelected)
            {
                m_n38.text = common.getLanguageString("@AKeyEvolution");
                if (_isPlayer)
                {
                    ReplaceSkillPage.instance.onSelect(skillIndex);
                }
                else
                {
                    ReplaceSkillPage.instance.OnSelectMer(_skillId, _merId);
                }

            }
            else
            {
                m_n38.text = common.getLanguageString("@Choose");
                if (_isPlayer)
                {
                    ReplaceSkillPage.instance.delSelect(skillIndex);
                }
                else
                {
                    ReplaceSkillPage.instance.OnDelSelectmer(_skillId, _merId);
                }
            }
        }

        void OnClickChangeSkill()
        {
            if (m_c1.selectedIndex == 3)
            {
                OpenWin();
            }
        }

        /// <summary>
        /// Acts only on controller pages 2 or 3. Once the window is open, the callback raises
        /// RefreshChangeMercenary with _merId, which UI_jineng2_win.RefreshContent handles by
        /// listing that mercenary's skills.
        /// </summary>
        void OnClickMercenarySkill()
        {
            if (m_c1.selectedIndex == 3 || m_c1.selectedIndex == 2)
            {
                UIManager.Instance.OpenWindow("UI_jineng2_win", WindowType.CenterScreenWindow,
                    delegate()
                    {
                        EventDispatcher.TriggerEvent<int>(UIEvents.Skill.RefreshChangeMercenary, _merId);
                    });
            }
      
        }

        /// <summary>
        /// For the player, the callback passes the opened window and SkillPage's current page type
        /// to ReplaceSkillPage.onOpen. A mercenary is handed to OnClickMercenarySkill, so its page
        /// 2 or 3 check applies.
        /// </summary>
        void OpenWin()
        {
            if (_isPlayer)
            {
                UIManager.Instance.OpenWindow("UI_jineng2_win", WindowType.CenterScreenWindow,
                    delegate()
                    {
                        ReplaceSkillPage.instance.onOpen(UIManager.Instance.GetWindow("UI_jineng2_win"), SkillPage.instance.CurrPageType);
                    });
            }
            else
            {
                OnClickMercenarySkill();
            }
   
        }

        /// <summary>
        /// After the upgrade window opens, raises RefreshUpgrade carrying this box's _skillId.
        /// </summary>
        void OnClickUpgrade()
        {
           
            UIManager.Instance.OpenWindow("UI_jinengshengji_win", WindowType.CenterScreenWindow,
                    delegate()
                    {
                        EventDispatcher.TriggerEvent<int>(UIEvents.Skill.RefreshUpgrade, _skillId);
                    });
        }
    }
}
