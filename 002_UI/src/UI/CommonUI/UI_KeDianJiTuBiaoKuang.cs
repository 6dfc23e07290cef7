/*
 * Reusable icon-slot button that callers fill in several modes through the Init overloads: item
 * slot with an optional detail tip, soul-stone slot, placeholder, guild label, or alliance team
 * member. Item modes show a quality frame, the icon, a coloured name and an "X" count, which stays
 * blank at zero. In team mode the buttons behave like a radio group through EventDispatcher. A
 * click selects the button and broadcasts its ID as RefreshTeamDetailItem, and each subscribed
 * button with a different ID deselects itself.
 */
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using System;
using System.Text;
using Assets.Scripts.GameLogic;
using UI.wujiangshengxing;

namespace UI.CommonUI
{
    public class UI_KeDianJiTuBiaoKuang : GButton
    {
        public Controller m_button;
        public GLoader m_n13;
        public GImage m_icon;
        public GLoader m_n7;
        public GTextField m_n4;
        public GTextField m_n5;
        public GTextField m_nshop_8;
        public GLoader m_n11;

        public const string URL = "ui://2281r6gsqd1959";

        /// <summary>
        /// Team member shown in team mode. Reset, the team Init and the copying Init set it.
        /// RefreshTeamRole reads it and assumes it is non-null.
        /// </summary>
        private ProtoFiles.HPAllianceTeamUnit _teamRole;
        private string _guildName;
        /// <summary>
        /// Member ID compared against the broadcast IDs. It stays 0 until Reset or the team Init
        /// sets it.
        /// </summary>
        private int _id;
        /// <summary>
        /// Slot index sent with the soul-stone add and cancel events. The stone and placeholder
        /// overloads set it.
        /// </summary>
        private int _index;
        /// <summary>
        /// Data shown by OnClickTip and OnClickInfoTip. Both are read at click time, not when the
        /// handler is added.
        /// </summary>
        private ItemData _tipData;
        private ProtoFiles.ItemInfo _tipInfo;

        public static UI_KeDianJiTuBiaoKuang CreateInstance()
        {
            return (UI_KeDianJiTuBiaoKuang)UIPackage.CreateObject("CommonUI", "可点击图标框");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
            m_n13 = (GLoader)GetChildAt(0);
            m_icon = (GImage)GetChildAt(1);
            m_n7 = (GLoader)GetChildAt(2);
            m_n4 = (GTextField)GetChildAt(3);
            m_n5 = (GTextField)GetChildAt(4);
            m_nshop_8 = (GTextField)GetChildAt(5);
            m_n11 = (GLoader)GetChildAt(6);
        }

        public ProtoFiles.HPAllianceTeamUnit TeamRole
        {
            get { return _teamRole; }
        }

        public int ID
        {
            get { return _id; }
        }

        /// <summary>
        /// Copies another button's team member, marks this button selected, then runs the team
        /// Init. It therefore also gets the click handler and the event subscription. Both info and
        /// its member must be non-null.
        /// </summary>
        public void Init(UI_KeDianJiTuBiaoKuang info)
        {
            _teamRole = info._teamRole;
            this.selected = true;
            Init(_teamRole);
        }

        /// <summary>
        /// Guild mode writes only the name to m_n5 and blanks the other two texts. It adds no click
        /// handler and leaves the icons unchanged.
        /// </summary>
        public void Init(string guildName)
        {
            _guildName = guildName;
            m_n5.text = _guildName;
            m_n4.text = string.Empty;
            m_nshop_8.text = string.Empty;

        }

        /// <summary>
        /// The item's quality indexes both QualityImage and QualityColor. Example: count 5 shows
        /// "X5" and count 0 shows nothing. Null data leaves the display unchanged.
        /// </summary>
        public void Init(ItemData data, int count = 0, bool needTip = false)
        {
            if (data != null)
            {
                m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(data.icon));
                m_n13.url = GameConfig.QualityImage[data.quality];
                if (count == 0)
                {
                    m_nshop_8.text = string.Empty;
                }
                else
                {
                    StringBuilder sb = new StringBuilder("X");
                    sb.Append(count);
                    m_nshop_8.text = sb.ToString();
                }
                m_n4.text = string.Empty;
                m_n5.text = string.Format(GameConfig.QualityColor[data.quality], data.name);
            }

            if (needTip)
            {
                // A single tip handler is kept and shows the data from the latest Init call.
                _tipData = data;
                this.onClick.Remove(OnClickTip);
                this.onClick.Add(OnClickTip);
            }
        }

        /// <summary>
        /// Looks up the item config by _info.ItemId and takes the count from _info.Count. If _info
        /// is null or no config is found, the display is left as it was.
        /// </summary>
        public void Init(ProtoFiles.ItemInfo _info,bool needTip = false)
        {
            ItemData data = _info != null ? ItemManager.getItemCfgById(_info.ItemId) : null;
            if (_info != null && data != null)
            {
                m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(data.icon));
                m_n13.url = GameConfig.QualityImage[data.quality];
                if (_info.Count == 0)
                {
                    m_nshop_8.text = string.Empty;
                }
                else
                {
                    StringBuilder sb = new StringBuilder("X");
                    sb.Append(_info.Count);
                    m_nshop_8.text = sb.ToString();
                }
                m_n4.text = string.Empty;
                m_n5.text = string.Format(GameConfig.QualityColor[data.quality], data.name);
            }

            if (needTip)
            {
                _tipInfo = _info;
                this.onClick.Add(OnClickInfoTip);
            }
        }

        /// <summary>
        /// Soul-stone slot. The index is stored even when data is null. A zero count shows a red
        /// "X0" only for the Add type and blank otherwise. Add and cancel each attach a handler
        /// that raises their event with this index, and other types attach none.
        /// </summary>
        public void Init(ItemData data, int index, StoneOperType opertype, int count = 0)
        {
            _index = index;
            if (data != null)
            {
                m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(data.icon));
                m_n13.url = GameConfig.QualityImage[data.quality];
                if (count == 0)
                {
                    if (opertype == StoneOperType.Add)
                    {
                        m_nshop_8.text = "[color=#ff0000]X0";
                    }
                    else
                    {
                        m_nshop_8.text = string.Empty;
                    }
                }
                else
                {
                    StringBuilder sb = new StringBuilder("X");
                    sb.Append(count);
                    m_nshop_8.text = sb.ToString();
                }
                m_n4.text = string.Empty;
                m_n5.text = string.Format(GameConfig.QualityColor[data.quality], data.name);
            }
            switch(opertype)
            {
                case StoneOperType.Add:
                    this.onClick.Add(OnClickAdd);
                    break;
                case StoneOperType.cancel:
                    this.onClick.Add(OnClickCancel);
                    break;
            }
        }

        /// <summary>
        /// Both types use the frame at QualityImage index 0 and blank all texts. SoulStone loads
        /// the default soul-stone image, while Empty clears the icon. Any other type changes only
        /// the index. Click handlers are cleared in every case.
        /// </summary>
        public void Init( DefaultType type,int index)
        {
            _index = index;
            switch (type)
            {
                case DefaultType.Empty:
                    m_n13.url = GameConfig.QualityImage[0];
                    m_n7.url = string.Empty;
                    m_n4.text = string.Empty;
                    m_n5.text = string.Empty;
                    m_nshop_8.text = string.Empty;  
                    break;
                case DefaultType.SoulStone:
                    m_n13.url = GameConfig.QualityImage[0];
                    m_n7.url = Utils.GetRealIconName(GameConfig.Image["DefaultSoulStone"]);
                    m_n4.text = string.Empty;
                    m_n5.text = string.Empty;
                    m_nshop_8.text = string.Empty;
                    break;
            }
            this.onClick.Clear();
        }

        /// <summary>
        /// Redraws the team display for a new member without touching click handlers, selection or
        /// the event subscription. info must be non-null.
        /// </summary>
        public void Reset(ProtoFiles.HPAllianceTeamUnit info)
        {
            _teamRole = info;
            _id = _teamRole.Id;

            RefreshTeamRole();
        }

        /// <summary>
        /// Each call drops an earlier subscription before subscribing again, so Dispose's single
        /// RemoveEventListener leaves none registered.
        /// </summary>
        public void Init(ProtoFiles.HPAllianceTeamUnit info)
        {
            _teamRole = info;
            _id = _teamRole.Id;

            RefreshTeamRole();
            this.onClick.Clear();
            this.onClick.Add(OnClickSelf);

            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Guild.RefreshTeamDetailItem, RefreshTeamDetailItem);
            EventDispatcher.AddEventListener<int>(Events.UIEvents.Guild.RefreshTeamDetailItem, RefreshTeamDetailItem);
        }
        /// <summary>
        /// Clears handlers and unsubscribes after base disposal, so a disposed button no longer
        /// reacts to RefreshTeamDetailItem broadcasts.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this.onClick.Clear();
            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Guild.RefreshTeamDetailItem, RefreshTeamDetailItem);
        }


        public void RefreshTeamRole()
        {
            m_nshop_8.text = common.getLanguageString("@LevelDesc", _teamRole.Level);
            m_n5.text = _teamRole.Name;
            m_n7.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(_teamRole.ItemId);
            m_n4.text = string.Empty;
            m_n5.visible = true;
            m_n11.visible = true;
            m_n11.url = RoleData.GetProfessionIconByRoleId(_teamRole.ItemId);
        }

        /// <summary>
        /// Selects itself before broadcasting. Its own handler receives its own ID and keeps the
        /// selection, while others deselect. Example: with buttons 3 and 7, clicking 7 leaves 7
        /// selected and 3 cleared.
        /// </summary>
        void OnClickSelf()
        {
            this.selected = true;

            EventDispatcher.TriggerEvent<int>(Events.UIEvents.Guild.RefreshTeamDetailItem, _id);
        }

        private void RefreshGuildItem(string guildName)
        {
            if (_guildName.CompareTo(guildName) != 0)
            {
                this.selected = false;
            }
        }

        /// <summary>
        /// Only clears the selection; a matching ID never sets it. Selection comes from OnClickSelf
        /// or the copying Init.
        /// </summary>
        private void RefreshTeamDetailItem(int id)
        {
            if (id != _id)
            {
                this.selected = false;
            }
        }

        /// <summary>
        /// Raises AddSoulStone with this slot's stored index for listeners to act on.
        /// </summary>
        void OnClickAdd()
        {
            EventDispatcher.TriggerEvent<int>(Events.MercenaryEvents.AddSoulStone, _index);
        }

        void OnClickCancel()
        {
            EventDispatcher.TriggerEvent<int>(Events.MercenaryEvents.CancelSoulStone, _index);
        }

        private void OnClickTip()
        {
            UI.Info.UI_ItemDetail.ShowInfo(this, _tipData);
        }

        private void OnClickInfoTip()
        {
            UI.Info.UI_ItemDetail.ShowInfo(this, _tipInfo);
        }
    }
}
