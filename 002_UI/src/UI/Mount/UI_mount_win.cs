using System.Collections.Generic;
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using Welrovo.GameData;
using Assets.Scripts.GameLogic;
using GameLogic;

namespace UI.Mount
{
    /// <summary>
    /// The mounts window, opened from the equipment page and after the beast gift is bought. The
    /// mount list m_n1 shows every mount of the table; the chosen one shows its name, level,
    /// experience and description. Controller m_c1 page 0 shows the activate button (mount not
    /// owned), page 1 the enhance items and buttons (mount owned). m_n6 shows the attributes summed
    /// over the owned mounts. Requests go out through MountsManager's events, and the server's
    /// sync comes back as UIEvents.Mount.RefreshContent.
    /// </summary>
    public class UI_mount_win : WindowEx
    {
        public const string URL = "ui://vblc9sy0s3v32";

        public Controller m_c1;
        public GList m_n1;
        public GTextField m_n2;
        public GTextField m_n3;
        public GTextField m_n4;
        public GTextField m_n5;
        public UI_BaseAttrs m_n6;
        public GList m_n7;
        public GButton m_n8;
        public GButton m_n9;
        public GButton m_n10;
        public GButton m_n11;

        private int _curMountId;
        private int _curItemId;
        // Enhance type of each item of the current level row: 1 for the normal cost, 2 for the
        // senior cost. The ten-times request adds 2 to it.
        private Dictionary<int, int> _itemType = new Dictionary<int, int>();

        public UI_mount_win()
        {
        }

        public static UI_mount_win CreateInstance()
        {
            return (UI_mount_win)UIPackage.CreateObject("Mount", "mount_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            this.m_c1 = this.GetControllerAt(0);
            this.m_n1 = (GList)this.GetChildAt(0);
            this.m_n2 = (GTextField)this.GetChildAt(1);
            this.m_n3 = (GTextField)this.GetChildAt(2);
            this.m_n4 = (GTextField)this.GetChildAt(3);
            this.m_n5 = (GTextField)this.GetChildAt(4);
            this.m_n6 = (UI_BaseAttrs)this.GetChildAt(5);
            this.m_n7 = (GList)this.GetChildAt(6);
            this.m_n8 = (GButton)this.GetChildAt(7);
            this.m_n9 = (GButton)this.GetChildAt(8);
            this.m_n10 = (GButton)this.GetChildAt(9);
            this.m_n11 = (GButton)this.GetChildAt(10);
        }

        protected override void OnInit()
        {
            base.OnInit();
            EventDispatcher.AddEventListener<bool>(Events.UIEvents.Mount.RefreshContent, RefreshContent);
            EventDispatcher.AddEventListener<int, bool>(Events.UIEvents.Mount.RefreshMountState, RefreshMountState);
            EventDispatcher.AddEventListener<int>(Events.UIEvents.Mount.RefreshItemStatu, RefreshItemStatu);
            EventDispatcher.AddEventListener(Events.UIEvents.Mount.ShowSpecialMount, ShowSpecialMount);
            m_n8.onClick.Add(OnClickActive);
            m_n9.onClick.Add(OnClickUpgrade);
            m_n10.onClick.Add(OnClickUpgradeTen);
            m_n11.onClick.Add(OnClickClose);
        }

        public override void Dispose()
        {
            EventDispatcher.RemoveEventListener<bool>(Events.UIEvents.Mount.RefreshContent, RefreshContent);
            EventDispatcher.RemoveEventListener<int, bool>(Events.UIEvents.Mount.RefreshMountState, RefreshMountState);
            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Mount.RefreshItemStatu, RefreshItemStatu);
            EventDispatcher.RemoveEventListener(Events.UIEvents.Mount.ShowSpecialMount, ShowSpecialMount);
            m_n8.onClick.Remove(OnClickActive);
            m_n9.onClick.Remove(OnClickUpgrade);
            m_n10.onClick.Remove(OnClickUpgradeTen);
            m_n11.onClick.Remove(OnClickClose);
            base.Dispose();
        }

        /// <summary>
        /// Each show starts on the first mount. CheckMountAttr seeds the attribute table when no
        /// sync has come yet (it then sends RefreshContent itself).
        /// </summary>
        protected override void OnShown()
        {
            base.OnShown();
            EventDispatcher.TriggerEvent(Events.Mount.CheckMountAttr);
            RefreshContent(true);
        }

        /// <summary>
        /// Rebuilds the mount list, the attributes and the chosen mount. With toFirst, or when no
        /// mount is chosen yet, the first mount of the table is chosen; a sync keeps the choice.
        /// </summary>
        private void RefreshContent(bool toFirst)
        {
            if (toFirst || !GameData<MountData>.dataMap.ContainsKey(_curMountId))
            {
                _curMountId = 0;
                foreach (var kvp in GameData<MountData>.dataMap)
                {
                    _curMountId = kvp.Key;
                    break;
                }
            }
            RefreshMountList();

            m_n6.m_n10.RemoveChildrenToPool();
            m_n6.Init();

            RefreshMountInfo();
        }

        private void RefreshMountList()
        {
            m_n1.RemoveChildrenToPool();
            foreach (var kvp in GameData<MountData>.dataMap)
            {
                UI_SpecialIcon icon = m_n1.AddItemFromPool() as UI_SpecialIcon;
                icon.Init(kvp.Value, MountsManager.IsMountActive(kvp.Key), kvp.Key == _curMountId);
            }
            // The last slot stands for the mounts still to come.
            UI_SpecialIcon empty = m_n1.AddItemFromPool() as UI_SpecialIcon;
            empty.Init();
        }

        /// <summary>
        /// Shows the chosen mount. An owned mount lists the items of its enhance row (normal cost
        /// first, then senior cost), with the first item chosen.
        /// </summary>
        private void RefreshMountInfo()
        {
            MountData data;
            if (!GameData<MountData>.dataMap.TryGetValue(_curMountId, out data))
            {
                return;
            }
            int level = MountsManager.GetMountLevel(_curMountId);
            m_n2.text = data.name;
            m_n3.text = common.getLanguageString("@MyLevel", level.ToString());
            m_n4.text = MountsManager.GetMountExp(_curMountId).ToString();
            m_n5.text = data.desc;

            bool isActive = MountsManager.IsMountActive(_curMountId);
            m_c1.selectedIndex = isActive ? 1 : 0;

            m_n7.RemoveChildrenToPool();
            _itemType.Clear();
            _curItemId = 0;
            if (!isActive)
            {
                return;
            }
            MountEnhanceData enhanceData = MountEnhanceData.GetSpecifyData(_curMountId, level);
            if (enhanceData == null)
            {
                return;
            }
            AddCostItems(enhanceData.normalcost, 1);
            AddCostItems(enhanceData.seniorcost, 2);
            EventDispatcher.TriggerEvent<int>(Events.UIEvents.Mount.RefreshItemStatu, _curItemId);
        }

        /// <summary>
        /// Each cost string is split on '_' with field 1 as the item id, e.g. "3_90007_1".
        /// </summary>
        private void AddCostItems(List<string> costs, int type)
        {
            if (costs == null)
            {
                return;
            }
            for (int i = 0; i < costs.Count; i++)
            {
                string[] cost = costs[i].Split('_');
                int itemId;
                if (cost.Length < 2 || !int.TryParse(cost[1], out itemId) || _itemType.ContainsKey(itemId))
                {
                    continue;
                }
                _itemType[itemId] = type;
                if (_curItemId == 0)
                {
                    _curItemId = itemId;
                }
                UI_SpecialIcon icon = m_n7.AddItemFromPool() as UI_SpecialIcon;
                icon.Init(itemId);
            }
        }

        private void RefreshMountState(int id, bool noNeed)
        {
            if (!GameData<MountData>.dataMap.ContainsKey(id))
            {
                return;
            }
            _curMountId = id;
            RefreshMountInfo();
        }

        private void RefreshItemStatu(int itemId)
        {
            _curItemId = itemId;
        }

        /// <summary>
        /// Chooses the beast of the beast gift, after its purchase.
        /// </summary>
        private void ShowSpecialMount()
        {
            EventDispatcher.TriggerEvent<int, bool>(Events.UIEvents.Mount.RefreshMountState, GameConfig.BeastId, false);
        }

        private void OnClickActive()
        {
            EventDispatcher.TriggerEvent<int>(Events.Mount.ReqActiveMount, _curMountId);
        }

        private void OnClickUpgrade()
        {
            ReqUpgrade(false);
        }

        private void OnClickUpgradeTen()
        {
            ReqUpgrade(true);
        }

        /// <summary>
        /// The type follows the chosen item: 1 normal, 2 senior, plus 2 for ten times.
        /// </summary>
        private void ReqUpgrade(bool isTen)
        {
            int type;
            if (!_itemType.TryGetValue(_curItemId, out type))
            {
                return;
            }
            EventDispatcher.TriggerEvent<int, int, int>(Events.Mount.ReqUpgradeMount, _curMountId, isTen ? type + 2 : type, _curItemId);
        }

        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_mount_win");
        }
    }
}
