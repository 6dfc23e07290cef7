/*
 * Fills a reusable icon frame from one of several data sources: equipment instances, role
 * equipment seen on another player or mercenary, item stacks, item configs with a count, user
 * property entries, equipment configs and ring data. Every Init overload first calls Reset, stores
 * its argument, then calls the matching Refresh method. Reset clears the data fields, restores the
 * default quality frame, and hides the gem slots and godly markers. Refresh methods look up
 * configuration through EquipManager or ItemManager and change nothing further when that lookup
 * returns null. Overloads taking needTip replace the click handlers with one that opens
 * UI_ItemDetail for the same data.
 */
using FairyGUI;
using ProtoFiles;
using System;
using System.Collections.Generic;
using Assets.Scripts.GameLogic;
using Welrovo.GameData;
using Welrovo.Util;
using UI.Info;
using Welrovo;

namespace UI.CommonUI {
    public partial class UI_TuBiaoKuang1 {
        #region 自定义代码
        public EquipInfo mEquipinfo;
        public ItemInfo mIteminfo;
        public ItemData mItemData;
        public RoleEquip mRoleEquip;
        public EquipData mEquipdata;
        public RingData _haloData;
        /// <summary>
        /// Only the RingData overload sets this; Reset clears neither it nor _haloData.
        /// </summary>
        private bool _hasActive = false;

        public UserPropertyData MUserPropertyData;

        public void ShowRedNotice(bool b) {
            m_n12.visible = b;
        }

        public void Init(EquipInfo _info, bool needTip = false) {
            Reset();
            mEquipinfo = _info;
            RefreshEquip();
            if (needTip) {
                // Clearing first keeps a reused frame from stacking one detail handler per Init
                // call.
                this.onClick.Clear();
                this.onClick.Add(() => {
                    UI_ItemDetail.ShowInfo(this, _info);
                });
            }
        }


        public void Init(RoleEquip _info, bool needTip = false) {
            Reset();
            mRoleEquip = _info;
            RefreshRoleEquip();
            if (needTip) {
                this.onClick.Clear();
                this.onClick.Add(() => {
                    UI_ItemDetail.ShowInfo(this, _info);
                });
            }
        }

        public void Init(ItemInfo _info, bool needTip = false) {
            Reset();
            mIteminfo = _info;
            RefreshItem();
            if (needTip) {
                this.onClick.Clear();
                this.onClick.Add(() => {
                    UI_ItemDetail.ShowInfo(this, _info);
                });
            }
        }

        /// <summary>
        /// This overload takes no needTip and never touches onClick, so a handler attached by an
        /// earlier Init stays in place.
        /// </summary>
        public void Init(RingData _info, bool hasActive) {
            Reset();
            _haloData = _info;
            _hasActive = hasActive;
            RefreshHalo();
        }

        public void SetName(string name) {
            m_n5.visible = true;
            m_n5.text = name;
        }

        //装备或道具信息
        public void Init(ItemData _info, int count, bool needTip = false) {
            Reset();
            mItemData = _info;
            RefreshItem(count);
            if (needTip) {
                this.onClick.Clear();
                this.onClick.Add(() => {
                    UI_ItemDetail.ShowInfo(this, _info);
                });
            }
        }

        public void Init(UserPropertyData _info, int count) {
            Reset();
            MUserPropertyData = _info;
            RefreshPropertyItem(count);
        }


        //装备信息
        public void Init(EquipData _data, bool needTip = false, bool isInBag = true) {
            Reset();
            mEquipdata = _data;
            RefreshEquipData(isInBag);
            if (needTip) {
                this.onClick.Clear();
                this.onClick.Add(() => {
                    UI_ItemDetail.ShowInfo(this, _data);
                });
            }
        }


        /// <summary>
        /// Order matters for m_n15: ShowClickEquip(true) shows it, then the later assignment leaves
        /// it visible only when isOthers is false, and each Refresh method hides it again once its
        /// data resolves. Index 0 of QualityImage is the frame shown until a quality is known.
        /// </summary>
        public void Reset(bool isOthers = false) {
            this.m_n7.url = null;
            this.m_n0.url = GameConfig.QualityImage[0];
            ShowClickEquip(true);

            mEquipinfo = null;
            mIteminfo = null;
            mItemData = null;
            mRoleEquip = null;
            mEquipdata = null;
            MUserPropertyData = null;
            this.m_n5.text = string.Empty;
            this.m_n14.text = string.Empty;
            SetGodAnim(GolType.eNone);
            ShowRedNotice(false);
            this.m_n15.visible = !isOthers;
            // InitGems rebuilds the slot arrays, so ShowGemsInfo relies on Reset having run first.
            InitGems();
        }

        public void ShowClickEquip(bool b) {
            m_n15.visible = b;
        }

        public void SetClickEquipText(string str) {
            m_n15.text = str;
        }

        /// <summary>
        /// Same as RefreshEquip except that gem slots are left untouched; mEquipinfo must already
        /// be set.
        /// </summary>
        public void Refresh() {
            EquipData equipData = EquipManager.getEquipCfgById(this.mEquipinfo.EquipId);
            if (equipData != null) {
                this.m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(equipData.equipIcon));
                // Quality is used directly as an index into GameConfig.QualityImage.
                this.m_n0.url = GameConfig.QualityImage[equipData.quality];
                int level = equipData.level;
                int quality = equipData.quality;
                m_n5.text = common.getLanguageString("@LevelDesc", level);
                // Both godly attributes give eGod3, only the first gives eGod1, and only the
                // second gives eGod2; with neither, the eNone state from Reset stays.
                if (mEquipinfo.GodlyAttrId > 0 && mEquipinfo.GodlyAttrId2 > 0) {
                    SetGodAnim(GolType.eGod3);
                } else if (mEquipinfo.GodlyAttrId > 0) {
                    SetGodAnim(GolType.eGod1);
                } else if (mEquipinfo.GodlyAttrId2 > 0) {
                    SetGodAnim(GolType.eGod2);
                }

                ShowClickEquip(false);
            }
        }

        public void RefreshEquip() {
            EquipData equipData = EquipManager.getEquipCfgById(this.mEquipinfo.EquipId);
            if (equipData != null) {

                this.m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(equipData.equipIcon));
                this.m_n0.url = GameConfig.QualityImage[equipData.quality];
                int level = equipData.level;
                int quality = equipData.quality;
                m_n5.text = common.getLanguageString("@LevelDesc", level);

                ShowGemsInfo(mEquipinfo.GemInfos);
                if (mEquipinfo.GodlyAttrId > 0 && mEquipinfo.GodlyAttrId2 > 0) {
                    SetGodAnim(GolType.eGod3);
                } else if (mEquipinfo.GodlyAttrId > 0) {
                    SetGodAnim(GolType.eGod1);
                } else if (mEquipinfo.GodlyAttrId2 > 0) {
                    SetGodAnim(GolType.eGod2);
                }

                ShowClickEquip(false);
            }
        }

        public void RefreshHalo() {
            // Ring icons load from SkillIcon through GetItemURL instead of the equipment/item
            // loader, and no quality frame is set.
            this.m_n7.url = UIManager.GetItemURL("SkillIcon", Utils.GetRealIconName(_haloData.path));

            m_n5.text = _haloData.name;
            if (_hasActive) {
                SetGodAnim(GolType.eGod2);
            }

            ShowClickEquip(false);
        }

        //显示道具
        public void RefreshItem() {
            var itemData = ItemManager.getItemCfgById(this.mIteminfo.ItemId);
            if (itemData != null) {
                this.m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(itemData.icon));
                this.m_n0.url = GameConfig.QualityImage[itemData.quality];
                // Shows the bare count, unlike RefreshItem(int), which prefixes an X.
                m_n5.text = this.mIteminfo.Count.ToString();
                ShowClickEquip(false);
                // Item id 10001 alone gets the eGod1 marker.
                if (mIteminfo.ItemId == 10001) {
                    SetGodAnim(GolType.eGod1);
                }
            }
        }
        public void RefreshItem(int count) {
            var itemData = ItemManager.getItemCfgById(this.mItemData.id);
            if (itemData != null) {
                this.m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(itemData.icon));
                this.m_n0.url = GameConfig.QualityImage[itemData.quality];
                // A count of zero or below leaves the label empty; 3 becomes X3.
                if (count >= 1)
                    m_n5.text = "X" + count.ToString();
                else
                    m_n5.text = String.Empty;
                ShowClickEquip(false);
                if (mItemData.id == 10001) {
                    SetGodAnim(GolType.eGod1);
                }
            }
        }

        /// <summary>
        /// Unlike the other Refresh methods, this checks the stored data instead of a config lookup
        /// and never sets a godly marker.
        /// </summary>
        public void RefreshPropertyItem(int count) {
            if (this.MUserPropertyData != null) {
                this.m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(this.MUserPropertyData.path));
                this.m_n0.url = GameConfig.QualityImage[this.MUserPropertyData.quality];
                if (count >= 1) {
                    m_n5.text = "X" + getChangeNum_W(count);
                }
                else {
                    m_n5.text = String.Empty;
                }
                ShowClickEquip(false);
            }
        }

        private string getChangeNum_W(int num) {
            if (num < 10000) {
                return num.ToString();
            }

            if (num < 100000000) {
                int n = num;
                string s = (n / 10000f) + common.getLanguageString("@wan");
                return s;
            }

            else {
                int n = num;
                string s = (n / 100000000f) + common.getLanguageString("@yi");
                return s;
            }
        }

        public void RefreshEquipData(bool isInBag = true) {
            if (mEquipdata != null) {
                this.m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(mEquipdata.equipIcon));
                this.m_n0.url = GameConfig.QualityImage[mEquipdata.quality];
                int level = mEquipdata.level;
                // Bag views show the level string; elsewhere the equipment name replaces it.
                if (isInBag) {
                    m_n5.text = common.getLanguageString("@LevelDesc", level);
                } else {
                    m_n5.text = mEquipdata.name;
                }
                // Only one godly attribute is checked here, so eGod1 is the only marker this path
                // can show.
                if (mEquipdata.godlyAttr > 0) {
                    SetGodAnim(GolType.eGod1);
                }
                ShowClickEquip(false);
            }
        }

        public void RefreshRoleEquip() {
            // The config comes from EquipItemId, while the instance holding gems and godly
            // attributes is matched on EquipId.
            var equipData = EquipManager.getEquipCfgById(this.mRoleEquip.EquipItemId);

            ProtoFiles.EquipInfo _info = null;
            // Both the player branch and the mercenary branch keep the last equipment whose Id
            // matches.
            if (!PageManager.viewMercenaryInfo) { //查看玩家信息
                foreach (var _eq in PageManager.otherPlayerInfo.PlayerInfo.EquipInfo) {
                    if (_eq.Id == this.mRoleEquip.EquipId) {
                        _info = _eq;
                    }
                }
            } else { //查看佣兵的信息
                foreach (var _eq in PageManager.otherMercenaryInfo.EquipInfo) {
                    if (_eq.Id == this.mRoleEquip.EquipId) {
                        _info = _eq;
                    }

                }
            }

            if (equipData != null) {
                this.m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(equipData.equipIcon));
                this.m_n0.url = GameConfig.QualityImage[equipData.quality];
                int level = equipData.level;
                int quality = equipData.quality;

                this.m_n5.visible = true;
                m_n5.text = common.getLanguageString("@LevelDesc",level);

                //如果是装备或者配饰，增加强化等级显示
                if (this.mRoleEquip.Strength > 0) {
                    this.m_n14.visible = true;
                    // Strength 5 gives +5; a Strength of zero or below hides this label.
                    this.m_n14.text = "+" + this.mRoleEquip.Strength;
                } else {
                    this.m_n14.visible = false;
                }

                // When no instance matched, gem slots stay hidden and no godly marker is set, but
                // the icon, frame and level still show.
                if (_info != null) {
                    ShowGemsInfo(_info.GemInfos);
                }

                if (_info != null) {
                    if (_info.GodlyAttrId > 0 && _info.GodlyAttrId2 > 0) {
                        SetGodAnim(GolType.eGod3);
                    }
                    else if (_info.GodlyAttrId > 0) {
                        SetGodAnim(GolType.eGod1);
                    }
                    else if (_info.GodlyAttrId2 > 0) {
                        SetGodAnim(GolType.eGod2);
                    }
                }
                ShowClickEquip(false);
            }
        }

        private enum GolType {
            eNone = 0,
            eGod1 = 1,
            eGod2 = 2,
            eGod3 = 3,
        }

        /// <summary>
        /// Hides all three markers, then shows at most one. The mapping is crossed: eGod1 shows
        /// m_god3, eGod3 shows m_god1 and eGod2 shows m_god2.
        /// </summary>
        private void SetGodAnim(GolType godtype) {
            m_god1.visible = false;
            m_god2.visible = false;
            m_god3.visible = false;
            if (godtype == GolType.eGod1) {
                m_god3.visible = true;
            }
            if (godtype == GolType.eGod2) {
                m_god2.visible = true;
            }
            if (godtype == GolType.eGod3) {
                m_god1.visible = true;
            }
        }
        #endregion

        //宝石icon
        private GImage[] slot;
        private GLoader[] slotGemIcon;

        public void InitGems() {

            // The four images and four loaders are paired by index, so slot i and slotGemIcon i
            // form the same gem position.
            GImage[] img = new GImage[] {m_n16,m_n17,m_n18,m_n19};
            slot = img;

            GLoader[] load = new GLoader[] { m_n20, m_n21, m_n22, m_n23 };
            slotGemIcon = load;

            for (int i = 0; i < 4; i++) {
                this.slot[i].visible = false;
                this.slotGemIcon[i].visible = false;
            }
        }

        /// <summary>
        /// Walks the gem list in order, one entry per position. -1 hides both parts, 0 shows only
        /// the empty slot, and a positive id shows the slot and loads the gem icon when its config
        /// exists. Positions past the end of the list keep the hidden state from InitGems.
        /// </summary>
        private void ShowGemsInfo(List<GemInfo> equipGesmInfo) {
            int i = 0;
            foreach (var gemInfo in equipGesmInfo) {
                if (gemInfo.GemItemId == -1) {          //不可以创建
                    this.slot[i].visible = false;
                    this.slotGemIcon[i].visible = false;
                } else if (gemInfo.GemItemId == 0) {    //可以创建

                    this.slot[i].visible = true;
                } else if (gemInfo.GemItemId > 0) {
                    this.slot[i].visible = true;
                    ItemData itemData = ItemManager.getItemCfgById(gemInfo.GemItemId);
                    if (itemData != null) {
                        slotGemIcon[i].url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(itemData.icon));
                        this.slotGemIcon[i].visible = true;
                    }
                    else {
                        this.slotGemIcon[i].visible = false;
                    }
                }
                i++;
            }
        }
    }
}
