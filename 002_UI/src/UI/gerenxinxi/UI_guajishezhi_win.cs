/*
 * Shows the battle settings window: auto-sell rules for five equipment kinds, three chat options,
 * and music and sound. OnInit sets up ten UI_yipai rows from three lists in a fixed order, and
 * _setting holds one flag per row in that same order. RefreshHangSet rebuilds the flags from
 * ServerDataManager.PlayerStateInfo and sets each row's toggle. Clicking a row raises
 * SelectSingleSetting, and SelectSingleType flips the matching flag. Confirm packs the flags into
 * an HPSysSetting packet, sends it and closes the window, while Cancel closes without sending.
 */
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using FairyGUI;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoFiles;

namespace UI.gerenxinxi
{
    public class UI_guajishezhi_win : WindowEx
    {
        public const string URL = "ui://j38j6kgspqiv4";

        /// <summary>
        /// The first five entries of _setting are the equipment auto-sell bits, and the other
        /// options follow from index 5.
        /// </summary>
        private const int EquipSettingNum = 5;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n3;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GTextField m_n4;
        public FairyGUI.GImage m_n6;
        public FairyGUI.GImage m_n8;
        public FairyGUI.GList m_n9;
        public FairyGUI.GImage m_n10;
        public FairyGUI.GList m_n11;
        public FairyGUI.GImage m_n7;
        public FairyGUI.GImage m_n13;
        public FairyGUI.GImage m_n15;
        public FairyGUI.GList m_n14;
        public FairyGUI.GComponent m_n16;
        public FairyGUI.GComponent m_n17;
        public FairyGUI.GImage m_n18;
        public FairyGUI.GTextField m_n20;
        public FairyGUI.GTextField m_n21;
        public FairyGUI.GTextField m_n22;
        public FairyGUI.GTextField m_n23;
        public FairyGUI.GTextField m_n24;

        /// <summary>
        /// _setting[i] belongs to _settingItems[i]. SelectSingleType maps a SettingType value v to
        /// index v - 1, which relies on the enum values following the row order added in OnInit,
        /// starting at 1.
        /// </summary>
        private List<bool> _setting = new List<bool>();
        private List<UI_yipai> _settingItems = new List<UI_yipai>();
        public UI_guajishezhi_win()
            : base()
        {
        }

        public static UI_guajishezhi_win CreateInstance()
        {
            return (UI_guajishezhi_win)UIPackage.CreateObject("gerenxinxi", "guajishezhi_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);


            m_n0 = (FairyGUI.GImage)(this.GetChildAt(0));
            m_n3 = (FairyGUI.GImage)(this.GetChildAt(1));
            m_n2 = (FairyGUI.GImage)(this.GetChildAt(2));
            m_n4 = (FairyGUI.GTextField)(this.GetChildAt(3));
            m_n6 = (FairyGUI.GImage)(this.GetChildAt(4));
            m_n8 = (FairyGUI.GImage)(this.GetChildAt(5));
            m_n9 = (FairyGUI.GList)(this.GetChildAt(6));
            m_n10 = (FairyGUI.GImage)(this.GetChildAt(7));
            m_n11 = (FairyGUI.GList)(this.GetChildAt(8));
            m_n7 = (FairyGUI.GImage)(this.GetChildAt(9));
            m_n13 = (FairyGUI.GImage)(this.GetChildAt(10));
            m_n15 = (FairyGUI.GImage)(this.GetChildAt(11));
            m_n14 = (FairyGUI.GList)(this.GetChildAt(12));
            m_n16 = (FairyGUI.GComponent)(this.GetChildAt(13));
            m_n17 = (FairyGUI.GComponent)(this.GetChildAt(14));
            m_n18 = (FairyGUI.GImage)(this.GetChildAt(15));
            m_n20 = (FairyGUI.GTextField)(this.GetChildAt(16));
            m_n21 = (FairyGUI.GTextField)(this.GetChildAt(17));
            m_n22 = (FairyGUI.GTextField)(this.GetChildAt(18));
            m_n23 = (FairyGUI.GTextField)(this.GetChildAt(19));
            m_n24 = (FairyGUI.GTextField)(this.GetChildAt(20));
        }

        protected override void OnInit()
        {
            Center();
            EventDispatcher.AddEventListener(Events.UIEvents.BattleSetting.RefreshSetting, RefreshHangSet);
            EventDispatcher.AddEventListener<SettingType>(Welrovo.Util.Events.BattleSettting.SelectSingleSetting, SelectSingleType);

            m_n4.text = common.getLanguageString("@BattleSetUp");
            m_n20.text = common.getLanguageString("@CancelingSaving");
            m_n21.text = common.getLanguageString("@SaveSettings");
            m_n22.text = common.getLanguageString("@AutoSellEquip");

            // Rows are added in the same order that RefreshHangSet and OnClickConfirm use for
            // _setting. The last Init argument shows the row background on alternate rows only.
            _settingItems.Add((m_n9.GetChildAt(0) as UI_yipai));
            _settingItems[0].Init(SettingType.whiteEquip, "@WhiteEquipment", true);

            _settingItems.Add((m_n9.GetChildAt(1) as UI_yipai));
            _settingItems[1].Init(SettingType.GreenEquip, "@GreenEquipment", false);

            _settingItems.Add((m_n9.GetChildAt(2) as UI_yipai));
            _settingItems[2].Init(SettingType.BlueEquip, "@BlueEquipment", true);

            _settingItems.Add((m_n9.GetChildAt(3) as UI_yipai));
            _settingItems[3].Init(SettingType.PurpleEquip, "@PurpleEquipment", false);

            _settingItems.Add((m_n9.GetChildAt(4) as UI_yipai));
            _settingItems[4].Init(SettingType.NonMyProf, "@NonOccupation", true);

            m_n23.text = common.getLanguageString("@ChatSetting");

            _settingItems.Add((m_n11.GetChildAt(0) as UI_yipai));
            _settingItems[5].Init(SettingType.CloseChat, "@CloseChat", true);

            _settingItems.Add((m_n11.GetChildAt(1) as UI_yipai));
            _settingItems[6].Init(SettingType.HideArea, "@ShowArea", false);

            _settingItems.Add((m_n11.GetChildAt(2) as UI_yipai));
            _settingItems[7].Init(SettingType.TextOnly, "@OnlyText", true);

            m_n24.text = common.getLanguageString("@MusicSetUp");

            _settingItems.Add((m_n14.GetChildAt(0) as UI_yipai));
            _settingItems[8].Init(SettingType.Music, "@Music", true);

            _settingItems.Add((m_n14.GetChildAt(1) as UI_yipai));
            _settingItems[9].Init(SettingType.Sound, "@Sound", false);

            for (int i = 0; i < Enum.GetNames(typeof(SettingType)).Length; i++)
            {
                _setting.Add(false);
            }
            m_n16.onClick.Add(OnClickCancel);
            m_n17.onClick.Add(OnClickConfirm);

            // The window also refreshes in OnShown, so every time it is shown it reflects the
            // server state.
            RefreshHangSet();
        }

        public override void Dispose()
        {
            base.Dispose();
            EventDispatcher.RemoveEventListener(Events.UIEvents.BattleSetting.RefreshSetting, RefreshHangSet);
            EventDispatcher.RemoveEventListener<SettingType>(Welrovo.Util.Events.BattleSettting.SelectSingleSetting, SelectSingleType);
            m_n16.onClick.Remove(OnClickCancel);
            m_n17.onClick.Remove(OnClickConfirm);
        }

        protected override void OnShown()
        {
            base.OnShown();
            // Reloading here drops any toggles left unsaved when the window was last closed with
            // Cancel.
            RefreshHangSet();
        }

        /// <summary>
        /// Equipment flags come from bits 1 to 5 of AutoSellEquip, and bit 0 is not read. For
        /// example, AutoSellEquip = 10 (binary 1010) sets bits 1 and 3, so entries 0 and 2 (white
        /// and blue) are on.
        /// </summary>
        private void RefreshHangSet()
        {
            _setting.Clear();

            for (int i = 1; i <= EquipSettingNum; i++)
            {
                int temp = 1 << i;
                _setting.Add((ServerDataManager.instance.PlayerStateInfo.AutoSellEquip & temp) > 0);
            }
            // For the remaining five options, any positive value counts as on.
            _setting.Add(ServerDataManager.instance.PlayerStateInfo.ChatClose > 0);
            _setting.Add(ServerDataManager.instance.PlayerStateInfo.ShowArea > 0);
            _setting.Add(ServerDataManager.instance.PlayerStateInfo.OnlyText > 0);
            _setting.Add(ServerDataManager.instance.PlayerStateInfo.MusicOn > 0);
            _setting.Add(ServerDataManager.instance.PlayerStateInfo.SoundOn > 0);
            // The loop runs over all ten flags, so _settingItems must hold at least that many
            // rows.
            for (int i = 0; i < _setting.Count; i++)
            {
                (_settingItems[i].m_n1 as GButton).selected = _setting[i];
            }
        }

        private void SelectSingleType(SettingType type)
        {
            // Only the cached flag flips here. Nothing reaches the server until Confirm.
            _setting[(int)type - 1] = !_setting[(int)type - 1];
        }
        private void OnClickCancel()
        {
            UIManager.Instance.CloseWindow("UI_guajishezhi_win");
        }

        private void OnClickConfirm()
        {
            HPSysSetting settingPacket = new HPSysSetting();
            int Value = 0;
            // This is the reverse of RefreshHangSet: entry i - 1 sets bit i. For example, entries
            // 0 and 2 on give 2 + 8 = 10.
            for (int i = 1; i <= EquipSettingNum; i++)
            {
                if (_setting[i - 1])
                {
                    Value += 1 << i;
                }
            }
            settingPacket.AutoSellEquip = Value;
            // Options at indices 5 to 9 are sent as 1 or 0.
            settingPacket.ChatClose = _setting[EquipSettingNum] ? 1 : 0;
            settingPacket.ShowArea = _setting[EquipSettingNum + 1] ? 1 : 0;
            settingPacket.OnlyText = _setting[EquipSettingNum + 2] ? 1 : 0;
            settingPacket.MusicOn = _setting[EquipSettingNum + 3] ? 1 : 0;
            settingPacket.SoundOn = _setting[EquipSettingNum + 4] ? 1 : 0;
            ServerProxy.Instance.SendPakcet(settingPacket);
            // The window closes right after sending and does not wait for a reply.
            UIManager.Instance.CloseWindow("UI_guajishezhi_win");
        }
    }
}
