/*
 * Binds one button slot from the CommonUI package to one of several kinds of game data: equipment
 * and item records or configs, property entries, monsters, mounts, rings and team members. Most
 * Init overloads call Reset first, which returns the slot to a blank frame, store the source
 * object in a field, and then call a matching Refresh method. That method reads config through the
 * manager classes and fills the icon loader, the quality frame, the text fields, the overlay
 * choice and the gem slots. Click handling is set per overload: the handler list is cleared and
 * given a detail popup, an event trigger or a window open. When an overload leaves the list alone,
 * handlers from an earlier Init stay attached.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.GameLogic;
using FairyGUI;
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using ProtoBuf;
using UnityEngine;
using ProtoFiles;
using UI.Info;
using UI;

namespace UI.CommonUI
{
    public class UI_TuBiaoKuang2 : GButton
    {

		public const string URL = "ui://2281r6gsq5733l";

		/// <summary>
		/// These child references are fetched by index in ConstructFromXML, so their order must
		/// match the child order of the package component, or the casts there throw.
		/// </summary>
		public GLoader m_n0;
		public GLoader m_n7;
		public GTextField m_n4;
		public GTextField m_n5;
		public GTextField m_nshop_8;
		public UI_godly2 m_god2;
		public UI_godly3 m_god3;
		public GImage m_n11;
		public UI_godly1 m_god1;
		public GLoader m_n13;
		public GTextField m_n14;
		public GImage m_n16;
		public GImage m_n17;
		public GImage m_n18;
		public GImage m_n19;
		public GLoader m_n20;
		public GLoader m_n21;
		public GLoader m_n22;
		public GLoader m_n23;
		public GImage m_n11_2;
        /// <summary>
        /// The source object of the current binding; GetGoodsClass decides what the slot holds by
        /// testing which of these fields is non-null.
        /// </summary>
        public EquipInfo mEquipinfo;
        public ItemInfo mIteminfo;
        public ItemData mItemData;
        public RoleEquip mRoleEquip;
        public EquipData mEquipdata;
        public UserPropertyData _property;
        /// <summary>
        /// Set by Init(HPAllianceTeamUnit) and read by RefreshTeamRole.
        /// </summary>
        HPAllianceTeamUnit _teamRole;
        /// <summary>
        /// Together with _hasActive, this is set by Init(RingData, bool) and read by RefreshHalo,
        /// which decides from the flag whether to show the eGod2 overlay.
        /// </summary>
        public RingData _haloData;
        bool _hasActive = false;

        public static UI_TuBiaoKuang2 CreateInstance()
		{
			// The cast succeeds only if the package creates this class for that component, and by
			// then ConstructFromXML has filled the child fields.
			return (UI_TuBiaoKuang2)UIPackage.CreateObject("CommonUI", "图标框2");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			// The base call builds the children first, so the GetChildAt lookups below can find
			// them.
			base.ConstructFromXML(xml);

			m_n0 = (GLoader)(GetChildAt(0));
			m_n7 = (GLoader)(GetChildAt(1));
			m_n4 = (GTextField)(GetChildAt(2));
			m_n5 = (GTextField)(GetChildAt(3));
			m_nshop_8 = (GTextField)(GetChildAt(4));
			m_god2 = (UI_godly2)(GetChildAt(5));
			m_god3 = (UI_godly3)(GetChildAt(6));
			m_n11 = (GImage)(GetChildAt(7));
			m_god1 = (UI_godly1)(GetChildAt(8));
			m_n13 = (GLoader)(GetChildAt(9));
			m_n14 = (GTextField)(GetChildAt(10));
			m_n16 = (GImage)(GetChildAt(11));
			m_n17 = (GImage)(GetChildAt(12));
			m_n18 = (GImage)(GetChildAt(13));
			m_n19 = (GImage)(GetChildAt(14));
			m_n20 = (GLoader)(GetChildAt(15));
			m_n21 = (GLoader)(GetChildAt(16));
			m_n22 = (GLoader)(GetChildAt(17));
			m_n23 = (GLoader)(GetChildAt(18));
			m_n11_2 = (GImage)(GetChildAt(19));
		}
        private int shopNum { get; set; }
        /// <summary>
        /// A value of zero hides the count text; any other value, negative included, shows it as
        /// formatted by ItemManager.getChangeNum_W. The getter returns the last value set, even
        /// when the text is hidden.
        /// </summary>
        public int ShopNum 
        {
            set
            {
                shopNum = value;
                if (shopNum == 0)
                {
                    m_nshop_8.visible = false;
                }
                else
                {
                    m_nshop_8.visible = true;
                    m_nshop_8.text = ItemManager.getChangeNum_W(shopNum);
                }
            }
            
            get { return shopNum; } 
        }

        //显示右上角红色感叹号提示
        public void ShowRedNotice(bool b)
        {
            m_n11.visible = b;
        }

        /// <summary>
        /// Equipment fields are tested first, so a slot that has both an equipment and an item
        /// source reports eEquip; with no source set, it reports eUnknow.
        /// </summary>
        public GoodClass GetGoodsClass()
        {
            if (mEquipinfo != null || mRoleEquip != null || mEquipdata != null)
            {
                return GoodClass.eEquip;
            }
            else if (mIteminfo != null || mItemData != null)
            {
                return GoodClass.eItem;
            }
            else
            {
                return GoodClass.eUnknow;
            }
        }

        #region 初始化方法
        /// <summary>
        /// RefreshEquip reads mEquipinfo right away, so _info must not be null; count goes to
        /// ShopNum, so the default 0 hides the count text.
        /// </summary>
        public void Init(EquipInfo _info, int count = 0, bool needTip = false)
        {
            Reset();
            mEquipinfo = _info;
            RefreshEquip(count);
            if (needTip)
            {
                onClick.Clear();
                onClick.Add(delegate {
                    UI_ItemDetail.ShowInfo(this,_info);
                });
            }
        }

        /// <summary>
        /// With a record, clicking triggers CancelOneEquipment with that record's Id. With null,
        /// the slot shows the select prompt, and clicking opens UI_ZhuangBeiGengHuan, whose
        /// callback triggers RefreshSuits with true.
        /// </summary>
        public void InitForSuit(EquipInfo _info)
        {
            if (_info != null)
            {
                Reset();
                mEquipinfo = _info;
                RefreshEquip(); 
                onClick.Clear();
                onClick.Add(delegate
                {
                    EventDispatcher.TriggerEvent<long>(Events.EquipSuit.CancelOneEquipment, mEquipinfo.Id);
                });
            }
            else
            {
                // Reset only makes m_n14 visible and keeps its text, so a prompt written before
                // the Reset survives and is shown.
                SetClickEquipText(common.getLanguageString("@ClickToSelect"));
                Reset();
                onClick.Clear();
                onClick.Add(delegate
                {
                    UIManager.Instance.OpenWindow("UI_ZhuangBeiGengHuan", WindowType.CenterScreenWindow, () =>
                    {
                        EventDispatcher.TriggerEvent<bool>(Welrovo.Util.Events.UIEvents.Suit.RefreshSuits, true);
                    }, false, false, false);
                });
            }
        }

        public void Init(ItemInfo _info, bool needTip = false)
        {
            Reset();
            mIteminfo = _info;
            RefreshItem();
            if (needTip)
            {
                onClick.Clear();
                onClick.Add(delegate
                {
                    UI_ItemDetail.ShowInfo(this, _info);
                });
            }
        }

        /// <summary>
        /// Here m_nshop_8 holds the level text instead of a count, and the click handlers are left
        /// untouched.
        /// </summary>
        public void Init(UI.tuanzhan.MultiEliteMonsterData info)
        {
            Reset();
            ShowClickEquip(false);
            m_n7.url = RoleData.GetMonsterIcon(info.id);
            m_n5.text = info.name;
            m_nshop_8.text = common.getLanguageString("@XLevel", info.level);

        }

        public void Init(MonsterInfo info)
        {
            Reset();
            ShowClickEquip(false);
            m_n7.url = EliteBossImage.GetEliteBossIconUrlbyName(info.name);
            m_n5.text = info.name;
            m_nshop_8.text = common.getLanguageString("@XLevel", info.level);
        }

        /// <summary>
        /// The server EquipInfo found by EquipId is stored in mEquipinfo and drawn with
        /// RefreshEquip. mRoleEquip stays null, so GetGoodsClass reports eEquip through mEquipinfo.
        /// </summary>
        public void Init(RoleEquip _info,bool needTip = false)
        {
            Reset();
            EquipInfo _info2 = ServerDataManager.instance.getEquipInfoById(_info.EquipId);
            mEquipinfo = _info2;
            RefreshEquip();
            if (needTip)
            {
                onClick.Clear();
                onClick.Add(delegate
                {
                    UI_ItemDetail.ShowInfo(this, _info2);
                });
            }
        }

        /// <summary>
        /// isInBag chooses between a level label and the auto-sized equipment name; no gems are
        /// drawn on this path.
        /// </summary>
        public void Init(EquipData _data, bool needTip = false, bool isInBag = true)
        {
            Reset();
            mEquipdata = _data;
            RefreshEquipData(isInBag);
            if (needTip)
            {
                onClick.Clear();
                onClick.Add(delegate
                {
                    UI_ItemDetail.ShowInfo(this, _data);
                });
            }
        }

        /// <summary>
        /// Clears every click handler, so the slot does nothing when tapped.
        /// </summary>
        public void Init(UserPropertyData _data,int count)
        {
            Reset();
            _property = _data;
            RefreshPropertyInfo(count);
            onClick.Clear();
        }

        /// <summary>
        /// Only eItem, eEquip and eSkill set an icon; any other type leaves the blank slot from
        /// Reset. Only the skill case hides m_n14.
        /// </summary>
        public void Init(string path,GoodClass type)
        {
			Reset();
            switch(type)
            {
                case GoodClass.eItem:
                case GoodClass.eEquip:
                    m_n7.url = UIManager.GetEquipOrItemURL( Utils.GetRealIconName(path));
                    break;
                case GoodClass.eSkill:
                    m_n7.url = UIManager.GetItemURL("SkillIcon", Utils.GetRealIconName(path));
                    ShowClickEquip(false);
                    break;
            }
        }

        /// <summary>
        /// If no config is found, the slot stays blank and keeps its earlier click handlers. The
        /// owned count is written with plain ToString, so 0 shows as "0" instead of being hidden as
        /// ShopNum would.
        /// </summary>
        public void InitForMount(int id)
        {
            Reset();
            ItemData data = ItemManager.getItemCfgById(id);
            if (data != null)
            {
                m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(data.icon));
                m_n0.url = GameConfig.QualityImage[data.quality];
                m_n4.text = string.Empty;
                m_n5.text = common.getLanguageString("@ExpAddAmont", data.skillExp);
                m_n14.text = string.Empty;
                m_nshop_8.text = UserItemManager.getCountByItemId(id).ToString();
                onClick.Clear();
                onClick.Add(delegate
                {
                    EventDispatcher.TriggerEvent<int>(Events.UIEvents.Mount.RefreshItemStatu, data.id);
                });
            }
        }

        /// <summary>
        /// Type 1 reads the property table by id. Type 3 with count 0 and no forcing uses the
        /// server item record; otherwise it uses the item config. For example, type 3 with count 5
        /// takes the config path and shows 5. Any other type leaves the blank slot.
        /// </summary>
        public void Init(int type, int id, int count = 0, bool needTip = false, bool forceFromItemManager = false)
        {
            Reset();
            //兼容服务器数据与本地表的数据 
            switch (type)
            {
                case 1:
                    _property = GameData<UserPropertyData>.dataMap[id];
                    RefreshPropertyInfo(count);
                    break;
                case 3:
                    if (!forceFromItemManager && count == 0)
                    {
                        Init(ServerDataManager.instance.getItemInfoById(id), needTip);
                    }
                    else
                    {
                        Init(ItemManager.getItemCfgById(id), count, false, needTip);
                    }
                    break;
            }
        }

        /// <summary>
        /// QualityColor[5] is used as a format string that wraps the localized text.
        /// </summary>
        public void InitEmptyMount()
        {
            Reset();
            onClick.Clear();
            m_n14.visible = true;
            m_n14.text = string.Format(GameConfig.QualityColor[5], common.getLanguageString("@ComingSoon"));
        }

        /// <summary>
        /// A null mount returns right after Reset, leaving a blank slot that keeps its earlier
        /// click handlers. An inactive mount gets an overlay text with a 1-pixel black stroke, and
        /// clicking triggers RefreshMountState with the mount id and false.
        /// </summary>
        public void Init(MountData _info, bool isActive)
        {
            Reset();
            if (_info == null) return;
            m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(_info.icon));
            m_n0.url = GameConfig.QualityImage[_info.quality];
            m_n4.text = string.Empty;
            m_n5.text = string.Empty;
            m_nshop_8.text = string.Empty;
            if (isActive)
            {
                m_n14.text = string.Empty;
            }
            else
            {
                m_n14.visible = true;
                m_n14.text = string.Format(GameConfig.QualityColor[6], common.getLanguageString("@Unactivated"));
                m_n14.stroke = 1;
                m_n14.strokeColor = Color.black;
            }
            onClick.Clear();
            onClick.Add(delegate
            {
                EventDispatcher.TriggerEvent<int, bool>(Events.UIEvents.Mount.RefreshMountState, _info.id, false);
            });
        }

        /// <summary>
        /// isShop blanks the name; count goes through RefreshItem, where only positive values are
        /// shown.
        /// </summary>
        public void Init(ItemData _info, int count, bool isShop = false, bool needTip = false)
        {
            Reset();
            mItemData = _info;
            RefreshItem(count, isShop);
            if (needTip)
            {
                onClick.Clear();
                onClick.Add(delegate
                {
                    UI_ItemDetail.ShowInfo(this, _info);
                });
            }
        }

        public void Init(RingData _info,bool hasActive)
        {
            Reset();
            _haloData = _info;
            _hasActive = hasActive;
            RefreshHalo();
        }

        /// <summary>
        /// Requires _haloData to be set; the icon comes from the SkillIcon package, not the
        /// equipment or item icons.
        /// </summary>
        public void RefreshHalo()
        {
            m_n7.url = UIManager.GetItemURL("SkillIcon", Utils.GetRealIconName(_haloData.path));
            m_n5.text = _haloData.name;
            if (_hasActive)
            {
                SetGodAnim(GolType.eGod2);
            }
        }

        /// <summary>
        /// Replaces every handler with CheckContains, which reads mItemData, so an Init(ItemData,
        /// ...) call must come first.
        /// </summary>
        public void InitClick()
        {
            onClick.Clear();
            onClick.Add(CheckContains);
        }

        /// <summary>
        /// The detail popup is shown when containItem is empty, has no underscore, or the id is
        /// 41002. Otherwise the UI_LiBaoWuPin_win window opens, and its callback triggers CheckItem
        /// with the containItem string.
        /// </summary>
        public void CheckContains()
        {
            if (string.IsNullOrEmpty(mItemData.containItem) || !mItemData.containItem.Contains("_") || mItemData.id == 41002)
            {
                UI_ItemDetail.ShowInfo(this, mItemData);
            }
            else
            {
                UIManager.Instance.OpenWindow("UI_LiBaoWuPin_win", WindowType.CenterScreenWindow, () =>
                {
                    EventDispatcher.TriggerEvent<string>(Events.UIEvents.Item.CheckItem, mItemData.containItem);
                }, false, false, false);
            }
        }

        public void Init(HPAllianceTeamUnit info)
        {
            Reset();
            _teamRole = info;
            RefreshTeamRole();
        }

        public void ShowClickEquip(bool b)
        {
            m_n14.visible = b;
        }

        public void SetClickEquipText(string str)
        {
            m_n14.text = str;
        }

        #endregion

        #region 刷新
        /// <summary>
        /// Clears the equipment, item-record and property sources, sets the icon empty and the
        /// frame to QualityImage[0], and empties and shows the text fields. It also removes the
        /// overlay, hides the red notice and shows m_n14 with its current text. InitGems then
        /// rebuilds the slot arrays that ShowGemsInfo needs, which is why the equipment paths run
        /// Reset first.
        /// </summary>
        public void Reset()
        {
			m_n7.url = null;
			m_n0.url = GameConfig.QualityImage [0];
            mEquipinfo = null;
            mIteminfo = null;
            mRoleEquip = null;
            mEquipdata = null;
            _property = null;
            m_n4.visible = true;
            m_n4.text = string.Empty;
            m_n5.visible = true;
            m_n5.text = string.Empty;
            m_nshop_8.visible = true;
            m_nshop_8.text = string.Empty;
            SetGodAnim(GolType.eNone);
            ShowRedNotice(false);
            ShowClickEquip(true);
            InitGems();
        }

        public void ShowgemCompoundGodAnim()
        {
            SetGodAnim(GolType.eGod2);
        }

        /// <summary>
        /// If no config is found, the slot stays blank. A strength of 5 shows "+5", and a strength
        /// of 0 shows nothing. The overlay is eGod3 when both godly ids are positive, eGod1 when
        /// only the first is, eGod2 when only the second is, and none otherwise.
        /// </summary>
        public void RefreshEquip(int count = 0)
        {
            EquipData equipData = EquipManager.getEquipCfgById(mEquipinfo.EquipId);
            if (equipData != null)
            {
                m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(equipData.equipIcon));
                m_n0.url = GameConfig.QualityImage[equipData.quality];
                int level = equipData.level;
                m_n5.text = common.getLanguageString("@LevelDesc", level);
                if (mEquipinfo.Strength != 0)
                {
                    m_n4.text = '+' + mEquipinfo.Strength.ToString();
                }
                else
                {
                    m_n4.text = string.Empty;
                }
                ShopNum = count;
                ShowGemsInfo(mEquipinfo.GemInfos);

                if (mEquipinfo.GodlyAttrId > 0 && mEquipinfo.GodlyAttrId2 > 0)
                {
                    SetGodAnim(GolType.eGod3);
                }
                else if (mEquipinfo.GodlyAttrId > 0)
                {
                    SetGodAnim(GolType.eGod1);
                }
                else if (mEquipinfo.GodlyAttrId2 > 0)
                {
                    SetGodAnim(GolType.eGod2);
                }

                ShowClickEquip(false);
            }
        }

        /// <summary>
        /// Unlike RefreshEquip, this writes the strength even when it is zero (for example "+0")
        /// and sets no gems or overlay; mRoleEquip must be set before the call.
        /// </summary>
        public void RefreshRoleEquip()
        {
            EquipData equipData = EquipManager.getEquipCfgById(mRoleEquip.EquipItemId);
            if (equipData != null)
            {
                m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(equipData.equipIcon));
                m_n0.url = GameConfig.QualityImage[equipData.quality];
                int level = equipData.level;
                m_n5.text = common.getLanguageString("@LevelDesc", level);
                m_n4.text = '+' + mRoleEquip.Strength.ToString();
                m_nshop_8.text = string.Empty;
                ShowClickEquip(false);
            }
        }

        /// <summary>
        /// A positive godlyAttr selects eGod1; the null check leaves the slot blank when no data is
        /// bound.
        /// </summary>
        public void RefreshEquipData(bool isInBag = true)
        {
            if (mEquipdata != null)
            {
                m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(mEquipdata.equipIcon));
                m_n0.url = GameConfig.QualityImage[mEquipdata.quality];
                int level = mEquipdata.level;
                if (isInBag)
                {
                    m_n5.text = common.getLanguageString("@XLevel", level);
                }
                else
                {
                    m_n5.text = mEquipdata.name;
                    m_n5.autoSize = AutoSizeType.Both;
                }
                
                m_n4.text = string.Empty;
                m_nshop_8.text = string.Empty;
                if (mEquipdata.godlyAttr > 0)
                {
                    SetGodAnim(GolType.eGod1);
                }
                ShowClickEquip(false);
            }
        }

        /// <summary>
        /// The name is wrapped in the QualityColor format string for the item's quality, and the
        /// count goes through ShopNum, so 0 hides it. The item id 10001 gets the eGod1 overlay.
        /// </summary>
        public void RefreshItem()
        {
            ItemData itemData = ItemManager.getItemCfgById(mIteminfo.ItemId);
            if (itemData != null)
            {
                m_n7.url = UIManager.GetEquipOrItemURL( Utils.GetRealIconName(itemData.icon));
                m_n0.url = GameConfig.QualityImage[itemData.quality];
                m_n4.text = string.Empty;
                m_n5.text = string.Format(GameConfig.QualityColor[itemData.quality], itemData.name);
                ShopNum = mIteminfo.Count;
                ShowClickEquip(false);
                if (mIteminfo.ItemId == 10001)
                {
                    SetGodAnim(GolType.eGod1);
                }
            }
        }

        /// <summary>
        /// A positive count goes through ShopNum. Zero or a negative count blanks the text but
        /// leaves it visible, and the stored ShopNum value stays unchanged.
        /// </summary>
        public void RefreshItem(int count,bool isShop = false)
        {
            ItemData itemData = ItemManager.getItemCfgById(mItemData.id);
            if (itemData != null)
            {
                m_n7.url = UIManager.GetEquipOrItemURL( Utils.GetRealIconName(itemData.icon));
                m_n0.url = GameConfig.QualityImage[itemData.quality];
                m_n4.text = string.Empty;
                if (isShop)
                {
                    m_n5.text = string.Empty;
                }
                else
                {
                    m_n5.text = string.Format(GameConfig.QualityColor[itemData.quality], itemData.name);
                }
                if (count > 0)
                {
                    ShopNum = count;
                }
                else
                {
                    m_nshop_8.text = string.Empty;
                }
                ShowClickEquip(false);
                if (mItemData.id == 10001)
                {
                    SetGodAnim(GolType.eGod1);
                }
            }
        }

        /// <summary>
        /// As with the monster overloads, m_nshop_8 holds the level text here.
        /// </summary>
        public void RefreshTeamRole()
        {
            m_nshop_8.text = common.getLanguageString("@LevelDesc", _teamRole.Level);
            m_n5.text = _teamRole.Name;
            m_n4.text = string.Empty;
            ShowClickEquip(false);

        }

        /// <summary>
        /// The quality comes from the item config with the same id as the property and falls back
        /// to 0, the blank frame, when no such config exists.
        /// </summary>
        public void RefreshPropertyInfo(int count)
        {
            m_n4.text = string.Empty;
            if (count == 0)
            {
                m_nshop_8.text = string.Empty;
            }
            else
            {
                ShopNum = count;
            }

            ItemData item = ItemManager.getItemCfgById(_property.id);
            int quality = item == null ? 0 : item.quality;

            m_n0.url = GameConfig.QualityImage[quality];
            m_n5.text = _property.name;
            m_n4.text = string.Empty;
            m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(_property.path));
            ShowClickEquip(false);
        }

        /// <summary>
        /// Selects which overlay SetGodAnim shows; eNone shows none.
        /// </summary>
        public enum GolType
        {
            eNone = 0,
            eGod1 = 1,
            eGod2 = 2,
            eGod3 = 3
        }

        /// <summary>
        /// Hides all three overlays, then shows at most the one that the branches below pair with
        /// the given value; eNone leaves all three hidden.
        /// </summary>
        public void SetGodAnim(GolType godtype)
        {
            m_god1.visible = false;
            m_god2.visible = false;
            m_god3.visible = false;
            if(godtype == GolType.eGod1)
            {
                m_god3.visible = true;
                
            }
            if (godtype == GolType.eGod2)
            {
                m_god2.visible = true;
            }
            if (godtype == GolType.eGod3)
            {
                m_god1.visible = true;
            }
        }

        private void ShowDetail()
        {
        }
        /// <summary>
        /// Parallel arrays of the four gem slot images and their icon loaders; index i in both
        /// arrays refers to the same slot. InitGems rebuilds them.
        /// </summary>
        GImage[] slot;
        GLoader[] slotGemIcon;
        #region 宝石新增方法
        /// <summary>
        /// Hides all four slots and icons, so an equipment path that shows no gems keeps them
        /// hidden.
        /// </summary>
        public void InitGems()
        {
            GImage[] tempSlot =
            {
                m_n16,m_n17,m_n18,m_n19
            };
            GLoader[] tempslotGemIcon = 
            {
                m_n20,m_n21,m_n22,m_n23
            };
            slot = tempSlot;
            slotGemIcon = tempslotGemIcon;

            for (int i = 0; i < 4; i++)
            {
                slot[i].visible = false;
                slotGemIcon[i].visible = false;
            }
        }

        /// <summary>
        /// Entry i of the list drives slot i, so the list must have at most four entries, the size
        /// of the slot arrays. Slots without an entry keep the hidden state set by InitGems.
        /// </summary>
        private void ShowGemsInfo(List<GemInfo> equipGesmInfo)
        {
            //显示宝石孔，有宝石显示宝石，无宝石显示加号并传出信息
            int index = 0;
            foreach (GemInfo info in equipGesmInfo)
            {
                if (info.GemItemId == -1)
                {
                    //此宝石孔被隐藏，稀有武器专属
                    slot[index].visible = false;
                    slotGemIcon[index].visible = false;
                }
                else if (info.GemItemId == 0)
                {
                    //没有镶嵌宝石
                    slot[index].visible = true;
                }
                else if (info.GemItemId > 0)
                {
                    //宝石镶嵌
                    slot[index].visible = true;
                    // If no config is found, the slot stays visible without an icon.
                    ItemData itemData = ItemManager.getItemCfgById(info.GemItemId);
                    if (itemData != null)
                    {
                        slotGemIcon[index].url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(itemData.icon));
                        slotGemIcon[index].visible = true;
                    }
                    else
                    {
                        slotGemIcon[index].visible = false;
                    }
                }
                // The index advances for every entry, including ids below -1 that match no branch
                // and keep their slot hidden.
                index++;
            }
        }
        #endregion
        #endregion
    }
}
