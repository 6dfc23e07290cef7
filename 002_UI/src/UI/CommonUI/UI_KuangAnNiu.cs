/*
 * Builds a selectable button that shows one mercenary's head icon. OnInit fills in the icon, the
 * locked-state texts and the group-specific images, then subscribes the instance to three shared
 * mercenary UI events. Every instance listens to the same events. A click fires
 * RefreshIconSelected, and each instance then selects itself only if the id matches its own role,
 * so at most one icon in the set is selected. RefreshIconGray and RefreshIconSize act only on
 * instances whose group matches. ConstructFromXML must run before OnInit, because OnInit writes to
 * the child fields it assigns.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.CommonUI;
using ProtoBuf;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;

namespace UI.CommonUI
{
    /// <summary>
    /// Generated from FairyGUI Editor. DON'T EDIT IT BY HAND!!!
    /// </summary>
    public class UI_KuangAnNiu : GButton
    {
        public const string URL = "ui://2281r6gs9jrb4c";

        public Controller m_button;
        public GLoader m_n4;
        public GImage m_n2;
        public GImage m_n1;
        public GImage m_n9;
        public GImage m_n10;
        public GImage m_n6;
        public GTextField m_n7;
        public GTextField m_n8;

        /// <summary>
        /// The mercenary this icon stands for; it is compared with the ids carried by
        /// RefreshIconSelected and sent out again on click.
        /// </summary>
        private int _roleID;
        /// <summary>
        /// Set in OnInit from MercenaryData.GetGroupId of the icon id; RefreshIconGray and
        /// RefreshIconSize filter on it.
        /// </summary>
        private int _groupID;
        /// <summary>
        /// Copy of the opened flag from OnInit; it decides which info event a click fires.
        /// </summary>
        private bool _activated;

        public UI_KuangAnNiu()
        {
        }

        public static UI_KuangAnNiu CreateInstance()
        {
            // The cast succeeds only if the package creates this item as UI_KuangAnNiu; another
            // type makes it throw InvalidCastException.
            return (UI_KuangAnNiu)UIPackage.CreateObject("CommonUI", "框按钮");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Must come first, because the base call builds the children and controllers that the
            // index lookups below read.
            base.ConstructFromXML(xml);

            // Children are taken by index, so their order in the package layout must stay as
            // listed here; a type mismatch makes a cast throw.
            m_button = GetControllerAt(0);
            m_n4 = (GLoader)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
            m_n1 = (GImage)GetChildAt(2);
            m_n9 = (GImage)GetChildAt(3);
            m_n10 = (GImage)GetChildAt(4);
            m_n6 = (GImage)GetChildAt(5);
            m_n7 = (GTextField)GetChildAt(6);
            m_n8 = (GTextField)GetChildAt(7);
        }

        public int RoleID
        {
            get { return _roleID; }
        }

        /// <summary>
        /// Safe to call again on the same instance: role, flag, icon and texts are overwritten, and
        /// the remove-then-add below keeps one listener registration each.
        /// </summary>
        public void OnInit(int roleID,bool opened)
        {
            _roleID = roleID;
            _activated = opened;

            int iconID;

            string packageName;
            string iconName;

            // An opened role takes its icon id from the server role info's ItemId and clears the
            // condition text. A locked role uses roleID itself as the icon id and builds the text
            // from its MercenaryData condition.
            if (opened)
            {
                var roleInfo = ServerDataManager.instance.getRoleInfoById(roleID);
                iconID = roleInfo.ItemId;
                m_n8.text = string.Empty;
            }
            else
            {
                iconID = roleID;
                MercenaryData mercenaryData;
                // If roleID has no MercenaryData entry, m_n8 keeps whatever text it already had
                // from the layout or an earlier OnInit.
                if (GameData<MercenaryData>.dataMap.TryGetValue(_roleID, out mercenaryData))
                {
                    // Example: a KILLINSTANCE entry with Condition 5 passes 5 to the
                    // "@MercenaryConditionshort1" language string.
                    if (mercenaryData.ConditionType == (int)MercenaryData.ConditionTypeEnum.KILLINSTANCE)
                    {
                        m_n8.text = common.getLanguageString("@MercenaryConditionshort1",mercenaryData.Condition);
                    }
                    else if (mercenaryData.ConditionType == (int)MercenaryData.ConditionTypeEnum.FREE)
                    {
                        m_n8.text = common.getLanguageString("@MercenaryConditionshort3", mercenaryData.Condition);
                    }
                    else if(mercenaryData.ConditionType == (int)MercenaryData.ConditionTypeEnum.NEEDSPEND)
                    {
                        m_n8.text = common.getLanguageString("@ChargeToActive");
                    }
                    else
                    {
                        m_n8.text = string.Empty;
                    }
                }
            }

            // The icon id picks both the head picture and the group. For an opened role, that id
            // is ItemId rather than roleID.
            MercenaryData.GetRectHeadIcon(iconID, out packageName, out iconName);

            _groupID = MercenaryData.GetGroupId(iconID);

            // Only ANIMAL and PLANT change visibility; any other group leaves m_n1, m_n2, m_n9 and
            // m_n10 in their previous state.
            if (_groupID == (int)PetGroupType.ANIMAL)
            {
                m_n1.visible = true;
                m_n2.visible = true;
                m_n9.visible = false;
                m_n10.visible = false;
            }
            else if (_groupID == (int)PetGroupType.PLANT)
            {
                m_n1.visible = false;
                m_n2.visible = false;
                m_n9.visible = true;
                m_n10.visible = true;
            }

            m_n4.url = UIPackage.GetItemURL(packageName, iconName);
            // The text is always set, but it is visible only while the role is not opened.
            m_n7.text = common.getLanguageString("@Unactivated");
            m_n7.visible = !opened;

            // Clear drops every onClick handler, including ones added elsewhere, so repeated
            // OnInit calls leave OnClickItem as the only handler.
            onClick.Clear();
            onClick.Add(OnClickItem);

            // Any earlier registration is dropped before adding, and Dispose removes them.
            EventDispatcher.RemoveEventListener<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshIconSelected, ChangeToSelected);
            EventDispatcher.RemoveEventListener<int, bool>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshIconGray, RefreshBattelState);
            EventDispatcher.RemoveEventListener<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshIconSize, ChangeSize);
            EventDispatcher.AddEventListener<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshIconSelected
                , ChangeToSelected);
            EventDispatcher.AddEventListener<int, bool>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshIconGray, RefreshBattelState);
            EventDispatcher.AddEventListener<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshIconSize, ChangeSize);
        }

        /// <summary>
        /// Reacts only to events for this icon's group. If isGray is true, the icon is grayed only
        /// when getRoleState returns false for this role. If isGray is false, the icon is ungrayed.
        /// Example: a group 2 event with true, for a group 2 role whose state is false, calls
        /// ChangeToGray(true).
        /// </summary>
        void RefreshBattelState(int groupID, bool isGray)
        {
            if (_groupID == groupID)
            {
                if (isGray)
                {
                    ChangeToGray(!ServerDataManager.instance.getRoleState(_roleID));
                }
                else
                {
                    ChangeToGray(isGray);
                }
            }
        }

        /// <summary>
        /// 强制灰掉pet
        /// </summary>
        public void ChangeToGray(bool isGray)
        {
            m_n1.grayed = isGray;
            m_n2.grayed = isGray;
            m_n4.grayed = isGray;
            m_n9.grayed = isGray;
            m_n10.grayed = isGray;
            // m_n6 is ungrayed on every call, whatever isGray is; m_n7 and m_n8 are never touched
            // here.
            m_n6.grayed = false;
        }

        public override void Dispose()
        {
            // Undoes the three registrations made in OnInit, so the shared dispatcher stops
            // calling this instance's handlers.
            EventDispatcher.RemoveEventListener<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshIconSelected, ChangeToSelected);
            EventDispatcher.RemoveEventListener<int, bool>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshIconGray, RefreshBattelState);
            EventDispatcher.RemoveEventListener<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshIconSize, ChangeSize);
            base.Dispose();
            onClick.Remove(RefreshMercenaryInfo);
        }

        private void ChangeToSelected(int id)
        {
            // Every live icon receives the same id, so the matching icon becomes selected and all
            // others are deselected.
            selected = id == _roleID;
        }

        private void ChangeSize(int groupId)
        {
            // Icons in the named group tween to full scale over 0.5 and all others to 0.9.
            // Example: event group 1 gives group-1 icons 1.0 and group-2 icons 0.9.
            if (_groupID == groupId)
            {
                TweenScale(Vector2.one, 0.5f);
            }
            else
            {
                TweenScale(Vector2.one * 0.900f, 0.5f);
            }
        }

        private void OnClickItem()
        {
            RefreshMercenaryInfo();
        }

        private void RefreshMercenaryInfo()
        {
            // The selection event is fired first, so every icon updates its selected state before
            // the info event goes out.
            EventDispatcher.TriggerEvent<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshIconSelected, _roleID);
            // Activated roles fire RefreshMercenaryInfo and locked ones fire
            // RefreshUnlockMercenaryInfo, both carrying _roleID.
            if (_activated)
            {
                EventDispatcher.TriggerEvent<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshMercenaryInfo, _roleID);
            }
            else
            {
                EventDispatcher.TriggerEvent<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshUnlockMercenaryInfo, _roleID);
            }
        }

        void ActivateMercenary()
        {
            MercenaryData mercenary;
            if (GameData<MercenaryData>.dataMap.TryGetValue(_roleID, out mercenary))
            {
                if (mercenary.ConditionType == (int)MercenaryData.ConditionTypeEnum.KILLINSTANCE)
                {
                    UIManager.Instance.ShowConfirmWin(common.getLanguageString("@MercenaryCondition1", mercenary.Condition));
                }
                else if (mercenary.ConditionType == (int)MercenaryData.ConditionTypeEnum.NEEDITEM)
                {
                    UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, string.Empty, common.getLanguageString("@MercenaryCondition2", mercenary.Condition,mercenary.Name)
                        , () =>
                        {
                            HPRoleBuy roleBuyMsg = new HPRoleBuy();
                            roleBuyMsg.RoleId = _roleID;
                            ServerProxy.Instance.SendPakcet(roleBuyMsg);
                        });
                }
                else if (mercenary.ConditionType == (int)MercenaryData.ConditionTypeEnum.FREE)
                {
                    if (ServerDataManager.instance.mUserPlayerInfo.VipLevel < mercenary.Condition)
                    {
                        UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, string.Empty, common.getLanguageString("@MercenaryCondition4", mercenary.Condition)
                       , () =>
                       {
                           UIManager.Instance.OpenWindow("UI_ChongZhi_win", WindowType.CenterScreenWindow);
                       }
                       ,null, common.getLanguageString("@RechargeTitle"));
                    }
                    else
                    {
                        UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, string.Empty, common.getLanguageString("@MercenaryCondition3", mercenary.Condition)
                      , () =>
                       {
                           HPRoleBuy roleBuyMsg = new HPRoleBuy();
                           roleBuyMsg.RoleId = _roleID;
                           ServerProxy.Instance.SendPakcet(roleBuyMsg);
                       });
                    }
                }
                else if (mercenary.ConditionType == (int)MercenaryData.ConditionTypeEnum.NEEDSPEND)
                {
                    UIManager.Instance.ShowConfirmWin(common.getLanguageString("@ChargeToActive"));
                }
            }
        }

    }
}
