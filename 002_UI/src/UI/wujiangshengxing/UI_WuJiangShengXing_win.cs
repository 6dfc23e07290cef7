/*
 * Lets the player raise a role's star level by placing soul stone items into a five-slot bar, or
 * by paying a gold cost for one upgrade. Events from the dispatcher drive it. RefreshMercenaryInfo
 * reloads the stone inventory through Init, resets the preview fields to server values and redraws
 * everything through RefreshOtherContent. AddSoulStone and CancelSoulStone carry a slot index and
 * move one stone between the inventory counts and the selection list through addOneStone and
 * cancelOneStone, which also simulate the resulting star exp and level locally and consume or
 * return one of today's uses. The upgrade buttons only send an HPRoleIncStarExp packet; the
 * preview is rebuilt when the next refresh event arrives. RefreshMercenaryInfo must run before any
 * stone click, because it sets _roleInfo and SoulStoneIds.
 */
using Welrovo.GameData;
using UI.CommonUI;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Welrovo;
using Welrovo.Game;
using Welrovo.Util;
using Assets.Scripts.GameLogic;
using FairyGUI;

namespace UI.wujiangshengxing
{
    /// <summary>
    /// 武将界面
    /// </summary>
    public class UI_WuJiangShengXing_win : WindowEx
    {
        /// <summary>
        /// This class sets this flag to true after sending either upgrade packet and never reads or
        /// clears it.
        /// </summary>
        public static bool IsRefreshSkillForUpgrade = false;

        public const string URL = "ui://qknogobspq1h0";

        /// <summary>
        /// Equals the number of inventory slots in _stoneItems. ShowOwnStone pads the slots up to
        /// this count, and OnClickQuickAdd caps one batch at this value plus one.
        /// </summary>
        public const int MaxStoneTypeNum = 4;//显示4种可以被升级的魂石，其余的魂石数量少于限定的值
        /// <summary>
        /// ShowSelectedStone initialises exactly this many children of m_n104, and CancelAllStone
        /// calls cancel this many times.
        /// </summary>
        public const int MaxSelectedStone = 5;//放到升级栏中的魂石最大值为5个

        public static UI_WuJiangShengXing_win CreateInstance()
        {
            // The cast assumes the package maps this component to this class; otherwise the cast
            // throws.
            return (UI_WuJiangShengXing_win)UIPackage.CreateObject("wujiangshengxing", "武将升星_win");
        }

        public GImage m_n2;
        public GImage m_n38;
        public GImage m_n1;
        public GImage m_n0;
        public GLoader m_n108;
        public GTextField m_n3;
        public GComponent m_n5;
        public GTextField m_n7;
        public GComponent m_n8;
        public GTextField m_n9;
        public GComponent m_n10;
        public GTextField m_n11;
        public GImage m_n63;
        public GImage m_n53;
        public GImage m_n58;
        public GImage m_n61;
        public GImage m_n59;
        public GTextField m_n18;
        public GTextField m_n19;
        public GTextField m_n24;
        public GTextField m_n25;
        public GTextField m_n26;
        public GTextField m_n27;
        public GComponent m_n78;
        public GComponent m_n49;
        public GImage m_n51;
        public GImage m_n57;
        public GImage m_n60;
        public GList m_n109;
        public GList m_n74;
        public GList m_n83;
        public GComponent m_n96;
        public GComponent m_n97;
        public GComponent m_n98;
        public GComponent m_n99;
        public GList m_n104;
        public GTextField m_n105;
        public GComponent m_n110;
        public GComponent m_n12;
        public GTextField m_n115;
        public GTextField m_n116;
        public UI_WuJiangShengXing_win()
            : base()
        {
        }

        /// <summary>
        /// Fields are bound by child position. The indexes must follow the child order in the
        /// package layout, because a child of another type makes the cast throw.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n2 = (GImage)this.GetChildAt(0);
            m_n38 = (GImage)this.GetChildAt(1);
            m_n1 = (GImage)this.GetChildAt(2);
            m_n0 = (GImage)this.GetChildAt(3);
            m_n108 = (GLoader)this.GetChildAt(4);
            m_n3 = (GTextField)this.GetChildAt(5);
            m_n5 = (GComponent)this.GetChildAt(6);
            m_n7 = (GTextField)this.GetChildAt(7);
            m_n8 = (GComponent)this.GetChildAt(8);
            m_n9 = (GTextField)this.GetChildAt(9);
            m_n10 = (GComponent)this.GetChildAt(10);
            m_n11 = (GTextField)this.GetChildAt(11);
            m_n63 = (GImage)this.GetChildAt(12);
            m_n53 = (GImage)this.GetChildAt(13);
            m_n58 = (GImage)this.GetChildAt(14);
            m_n61 = (GImage)this.GetChildAt(15);
            m_n59 = (GImage)this.GetChildAt(16);
            m_n18 = (GTextField)this.GetChildAt(17);
            m_n19 = (GTextField)this.GetChildAt(18);
            m_n24 = (GTextField)this.GetChildAt(19);
            m_n25 = (GTextField)this.GetChildAt(20);
            m_n26 = (GTextField)this.GetChildAt(21);
            m_n27 = (GTextField)this.GetChildAt(22);
            m_n78 = (GComponent)this.GetChildAt(23);
            m_n49 = (GComponent)this.GetChildAt(24);
            m_n51 = (GImage)this.GetChildAt(25);
            m_n57 = (GImage)this.GetChildAt(26);
            m_n60 = (GImage)this.GetChildAt(27);
            m_n109 = (GList)this.GetChildAt(28);
            m_n74 = (GList)this.GetChildAt(29);
            m_n83 = (GList)this.GetChildAt(30);
            m_n96 = (GComponent)this.GetChildAt(31);
            m_n97 = (GComponent)this.GetChildAt(32);
            m_n98 = (GComponent)this.GetChildAt(33);
            m_n99 = (GComponent)this.GetChildAt(34);
            m_n104 = (GList)this.GetChildAt(35);
            m_n105 = (GTextField)this.GetChildAt(36);
            m_n110 = (GComponent)this.GetChildAt(37);
            m_n12 = (GComponent)this.GetChildAt(38);
            m_n115 = (GTextField)this.GetChildAt(39);
            m_n116 = (GTextField)this.GetChildAt(40);
        }

        /*魂石升星详情中升星所需信息属性*/
        ProtoFiles.RoleInfo _roleInfo;                          //当前武将信息
        /// <summary>
        /// Kept in descending id order. An id is removed when its remaining count reaches zero and
        /// added back on cancel, and position i is the slot index that add events refer to.
        /// </summary>
        List<System.Int32> SoulStoneIds;                        //当前玩家所有的魂石ID
        /// <summary>
        /// Server item info keyed by stone id. Item 90002 is never added.
        /// </summary>
        Dictionary<int, ProtoFiles.ItemInfo> SoulStoneInfo = new Dictionary<int, ProtoFiles.ItemInfo>();//玩家所有魂石的详细信息
        /// <summary>
        /// Holds the config of each stone placed in the bar, with one entry per stone, so the same
        /// id can repeat. It never holds more than MaxSelectedStone entries.
        /// </summary>
        List<ItemData> SoulSelectedStone = new List<ItemData>();  //放到升星栏中的魂石
        /// <summary>
        /// Preview exp within _curStarLevel after the selected stones are counted. It is reset from
        /// _roleInfo on every refresh.
        /// </summary>
        int _curStarExp;                                        //当前武将星级经验
        /// <summary>
        /// Remaining count per stone id: the server count minus the stones currently selected.
        /// </summary>
        Dictionary<int, int> _stoneNum = new Dictionary<int, int>();
        /// <summary>
        /// Today's used upgrade uses, counting each stone in the bar as one use.
        /// </summary>
        int _curStoneTimes;                                     //当前升级今日的升星次数
        /// <summary>
        /// Preview star level including the levels that the selected stones would grant.
        /// </summary>
        int _curStarLevel;                                      //当前武将星级
        /// <summary>
        /// Number of levels the preview has gained above _roleInfo.StarLevel. RefreshDetail uses it
        /// to pick the "next" attribute row.
        /// </summary>
        int _curUpgradeLevelTimes;                              //当前总共升了几级

        //背包中的其余魂石
        List<UI_KeDianJiTuBiaoKuang> _stoneItems = new List<UI_KeDianJiTuBiaoKuang>();

        /// <summary>
        /// Registers the dispatcher listeners and click handlers that Dispose removes, and builds
        /// the slot list.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            _stoneItems.Add(m_n99 as UI_KeDianJiTuBiaoKuang);
            _stoneItems.Add(m_n98 as UI_KeDianJiTuBiaoKuang);
            _stoneItems.Add(m_n97 as UI_KeDianJiTuBiaoKuang);
            _stoneItems.Add(m_n96 as UI_KeDianJiTuBiaoKuang);
            // The int argument is a role id for the refresh event and a slot index for the add and
            // cancel events.
            EventDispatcher.AddEventListener<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshUpgradeMercenaryInfo, RefreshMercenaryInfo);
            EventDispatcher.AddEventListener<int>(Welrovo.Util.Events.MercenaryEvents.AddSoulStone, AddSoulStone);
            EventDispatcher.AddEventListener<int>(Welrovo.Util.Events.MercenaryEvents.CancelSoulStone, CancelSoulStone);
            m_n49.onClick.Add(OnCloseBtn);
            m_n10.onClick.Add(OnUpgradeBtn);
            m_n5.onClick.Add(OnClickMerge);
            m_n8.onClick.Add(OnClickQuickAdd);
            m_n12.onClick.Add(OnUpgradeByDiamond);
            this.m_n110.onClick.Add(OnClickHelpBtn);
            // RefreshDetail refills m_n83 from the pool on each refresh.
            m_n83.RemoveChildren();

            // Sets controller page 1 on every star item in m_n109.
            for (int i = 0; i < m_n109.GetChildren().Length; i++)
            {
                (m_n109.GetChildren()[i] as UI_XingXingYuKongXingXing).m_c1.SetSelectedIndex(1);
            }
            m_n109.grayed = false;

            (m_n96 as GButton).mode = ButtonMode.Common;
            (m_n97 as GButton).mode = ButtonMode.Common;
            (m_n98 as GButton).mode = ButtonMode.Common;
            (m_n99 as GButton).mode = ButtonMode.Common;


            m_n3.text = common.getLanguageString("@MercenaryUpGradeStarTitle");
            m_n25.text = common.getLanguageString("@StarExpNeed");
            m_n26.text = common.getLanguageString("@CurrentAttribute");
            m_n27.text = common.getLanguageString("@AfterAdvanceAttribute");
            m_n19.text = common.getLanguageString("@AdvanceTips");
            m_n7.text = common.getLanguageString("@MergeStone");
            m_n9.text = common.getLanguageString("@AKeyInto");
            m_n11.text = common.getLanguageString("@UpgradeImmediately");
        }

        /// <summary>
        /// Removes each listener and handler that OnInit registered, so the static dispatcher stops
        /// calling into this window.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            EventDispatcher.RemoveEventListener<int>(Welrovo.Util.Events.UIEvents.Mercenary.RefreshUpgradeMercenaryInfo, RefreshMercenaryInfo);
            EventDispatcher.RemoveEventListener<int>(Welrovo.Util.Events.MercenaryEvents.AddSoulStone, AddSoulStone);
            EventDispatcher.RemoveEventListener<int>(Welrovo.Util.Events.MercenaryEvents.CancelSoulStone, CancelSoulStone);
            m_n49.onClick.Remove(OnCloseBtn);
            m_n10.onClick.Remove(OnUpgradeBtn);
            m_n5.onClick.Remove(OnClickMerge);
            m_n12.onClick.Remove(OnUpgradeByDiamond);
            m_n8.onClick.Remove(OnClickQuickAdd);
            this.m_n110.onClick.Remove(OnClickHelpBtn);
        }

        #region 初始化，刷新，显示属性
        /// <summary>
        /// 初始化武将升星所需信息，包括魂石信息等
        /// </summary>
        private void Init()
        {
            // Rebuilds the inventory view from the item manager and discards any stones already
            // selected in the preview.
            SoulStoneIds = UserItemManager.getItemIdsByType((int)ITEM_TYPE.SOUL_STONE);
            // The comparer never returns 0, which gives descending order; for example, ids 3, 7, 5
            // become 7, 5, 3.
            SoulStoneIds.Sort((e1, e2) => { return e1 > e2 ? -1 : 1; });
            SoulStoneInfo.Clear();
            _stoneNum.Clear();
            for (int i = 0; i < SoulStoneIds.Count; i++)
            {
                // Id 90002 is kept out of both maps here and taken out of the id list after the
                // loop, so it never gets a slot.
                if (SoulStoneIds[i] == 90002)
                {
                    continue;
                }
                ProtoFiles.ItemInfo itemInfo = UserItemManager.getUserItemByItemId(SoulStoneIds[i]);
                SoulStoneInfo.Add(SoulStoneIds[i], itemInfo);
                _stoneNum.Add(SoulStoneIds[i], itemInfo.Count);
            }
            // The removal runs after the loop, so positions do not shift while the loop is
            // indexing.
            if (SoulStoneIds.Contains(90002))
            {
                SoulStoneIds.Remove(90002);
            }
        }

        /// <summary>
        /// 加入到升级栏里
        /// </summary>
        /// <param name="index"></param>
        private void AddSoulStone(int index)
        {
            // The daily limit comes from the VIP table row for the player's VIP level. When the
            // uses already counted, including selected stones, reach that limit, a prompt is shown
            // and nothing is added.
            if (_curStoneTimes >= GameData<VipPrivilegeData>.dataMap[ServerDataManager.instance.mUserPlayerInfo.VipLevel].starStoneTimes)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@PromptTimesOut"));
            }
            else
            {
                // A full bar returns silently here, without any refresh.
                if (SoulSelectedStone.Count >= MaxSelectedStone)
                {
                    return;
                }
                addOneStone(index);
                RefreshOtherContent();
            }
        }

        /// <summary>
        /// 移除升级栏
        /// </summary>
        /// <param name="index"></param>
        private void CancelSoulStone(int index)
        {
            // Out-of-range indexes are ignored inside cancelOneStone, but the redraw runs either
            // way.
            cancelOneStone(index);
            RefreshOtherContent();
        }

        /// <summary>
        /// 接收后台推送或者刷新原始数据并刷新显示武将经验，星星显示，升星属性对比
        /// </summary>
        /// <param name="roleID"></param>
        void RefreshMercenaryInfo(int roleID)
        {
            // Init runs first, so the preview always restarts from inventory. A roleID of 0 keeps
            // the current _roleInfo, which must already have been set by an earlier call.
            Init();
            if (roleID != 0)
            {
                _roleInfo = ServerDataManager.instance.getRoleInfoById(roleID);
            }
            SoulSelectedStone.Clear();
            _curStarLevel = _roleInfo.StarLevel;
            // The server value is the starting point; the preview then adds or returns uses from
            // it as stones move.
            _curStoneTimes = ServerDataManager.instance.GetStoneTimes();
            _curUpgradeLevelTimes = 0;   //已升级次数置为0
            _curStarExp = _roleInfo.StarExp;
            StarLevelExpData starLevelExpData = StarLevelExpData.GetSpecifiedData(_roleInfo.ItemId, _roleInfo.StarLevel);
            (m_n78 as UI_JinDuTiao).SetValue(Mathf.FloorToInt((float)_roleInfo.StarExp / starLevelExpData.starExp * 100));
            m_n105.text = FreeTypeData.GetContent(126, _roleInfo.StarExp, starLevelExpData.starExp);
            m_n108.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(_roleInfo.ItemId);
            // The gold cost depends on how many paid upgrades have already been done today. Colour
            // index 6 is chosen when the cost exceeds the player's gold, otherwise index 1; it
            // wraps the cost label through QualityColor.
            int upgradeMercenaryCost = GameConfig.GetUpgradeMercenaryCost(ServerDataManager.instance.GetUpgradeByDiamondTimes());
            int index;
            if (upgradeMercenaryCost > ServerDataManager.instance.mUserPlayerInfo.Gold)
            {
                index = 6;
            }
            else
            {
                index = 1;
            }
            m_n116.text = string.Format(GameConfig.QualityColor[index], common.getLanguageString("@TodayRechargeTotalNum", upgradeMercenaryCost));
            RefreshOtherContent();
        }

        /// <summary>
        /// 刷新附属内容，责刷新魂石，升级次数，星级，魂石属性
        /// </summary>
        void RefreshOtherContent()
        {
            // Each step reads the preview fields (SoulStoneIds, _stoneNum, SoulSelectedStone,
            // _curStoneTimes, _curStarLevel, _curUpgradeLevelTimes), so it must run after any
            // change to them.
            RefreshStone();
            RefreshTimes();
            RefreshStarLevel();
            RefreshDetail();
        }

        /// <summary>
        /// 刷新魂石
        /// </summary>
        void RefreshStone()
        {
            ShowOwnStone();
            ShowSelectedStone();
        }

        /// <summary>
        /// 刷新增加经验的魂石次数
        /// </summary>
        void RefreshTimes()
        {
            // Shows the remaining uses over the limit. For example, a limit of 10 with 3 used
            // gives "7/10" after the prefix text.
            StringBuilder builder = new StringBuilder();
            builder.Append(common.getLanguageString("@TodayRemainUpgradeTimes"));
            builder.Append(GameData<VipPrivilegeData>.dataMap[ServerDataManager.instance.mUserPlayerInfo.VipLevel].starStoneTimes - _curStoneTimes);
            builder.Append("/");
            builder.Append(GameData<VipPrivilegeData>.dataMap[ServerDataManager.instance.mUserPlayerInfo.VipLevel].starStoneTimes);
            m_n18.text = builder.ToString();
            builder.Length = 0;
        }

        /// <summary>
        /// 刷新星级
        /// </summary>
        void RefreshStarLevel()
        {
            // Adds one pooled star item per preview level, so the label number taken from
            // numChildren equals _curStarLevel.
            m_n74.RemoveChildrenToPool();
            for (int i = 0; i < _curStarLevel; i++)
            {
                m_n74.AddItemFromPool();
            }
            StringBuilder builder = new StringBuilder();
            builder.Append(m_n74.numChildren);
            builder.Append(common.getLanguageString("@Star"));
            m_n24.text = builder.ToString();
            builder.Length = 0;
        }

        /// <summary>
        /// 刷新升星详情
        /// </summary>
        void RefreshDetail()
        {
            StringBuilder builder = new StringBuilder();
            // The left column always uses the server star level. The right column uses the
            // max-star row once the preview reaches the maximum, the next level when no preview
            // level was gained, and otherwise StarLevel + _curUpgradeLevelTimes. For example, star
            // 3 with 2 gained levels reads level 5, which equals _curStarLevel.
            StarLevelExpData curSLExpData = StarLevelExpData.GetSpecifiedData(_roleInfo.ItemId, _roleInfo.StarLevel);
            StarLevelExpData nextSLExpData;
            if (_roleInfo.StarLevel + _curUpgradeLevelTimes >= GameConfig.MercenaryMaxStar)
            {
                nextSLExpData = StarLevelExpData.GetSpecifiedData(_roleInfo.ItemId, GameConfig.MercenaryMaxStar);
            }
            else if (_curUpgradeLevelTimes == 0)
            {
                nextSLExpData = StarLevelExpData.GetSpecifiedData(_roleInfo.ItemId, _roleInfo.StarLevel + 1);
            }
            else
            {
                nextSLExpData = StarLevelExpData.GetSpecifiedData(_roleInfo.ItemId, _roleInfo.StarLevel + _curUpgradeLevelTimes);
            }
            m_n83.RemoveChildrenToPool();
            // A missing next row becomes -1, and AddAttr shows the max-star text in its place.
            int nextAttr = nextSLExpData == null ? -1 : nextSLExpData.hpStarRatio;
            // The showBG argument alternates true and false, so every other row gets a background.
            AddAttr(common.getLanguageString("@HP"), curSLExpData.hpStarRatio, nextAttr, true);
            nextAttr = nextSLExpData == null ? -1 : nextSLExpData.mpStarRatio;
            AddAttr(common.getLanguageString("@MP"), curSLExpData.mpStarRatio, nextAttr, false);
            nextAttr = nextSLExpData == null ? -1 : nextSLExpData.phyDefStarRatio;
            AddAttr(common.getLanguageString("@physicalResistance"), curSLExpData.phyDefStarRatio, nextAttr, true);
            nextAttr = nextSLExpData == null ? -1 : nextSLExpData.magicDefStarRatio;
            AddAttr(common.getLanguageString("@WizardryResistance"), curSLExpData.magicDefStarRatio, nextAttr, false);
            nextAttr = nextSLExpData == null ? -1 : nextSLExpData.hitStarRatio;
            AddAttr(common.getLanguageString("@Hit"), curSLExpData.hitStarRatio, nextAttr, true);
            nextAttr = nextSLExpData == null ? -1 : nextSLExpData.critStarRatio;
            AddAttr(common.getLanguageString("@Crit"), curSLExpData.critStarRatio, nextAttr, false);
            nextAttr = nextSLExpData == null ? -1 : nextSLExpData.dodgeStarRatio;
            AddAttr(common.getLanguageString("@Sidestep"), curSLExpData.dodgeStarRatio, nextAttr, true);
            nextAttr = nextSLExpData == null ? -1 : nextSLExpData.resilienceStarRatio;
            AddAttr(common.getLanguageString("@Toughness"), curSLExpData.resilienceStarRatio, nextAttr, false);
            nextAttr = nextSLExpData == null ? -1 : nextSLExpData.damageStarRatio;
            AddAttr(common.getLanguageString("@minimumDamage"), curSLExpData.damageStarRatio, nextAttr, true);
            nextAttr = nextSLExpData == null ? -1 : nextSLExpData.damageStarRatio;
            AddAttr(common.getLanguageString("@maximumDamage"), curSLExpData.damageStarRatio, nextAttr, false);
        }

        /// <summary>
        /// 增加升级属性栏里一个元素
        /// </summary>
        /// <param name="AttrName"></param>
        /// <param name="curAttr"></param>
        /// <param name="nextAttr"></param>
        /// <param name="showBG"></param>
        void AddAttr(string AttrName, int curAttr, int nextAttr = -1, bool showBG = false)
        {
            // Ratios are divided by 100 with integer division, so 1250 shows as "+12%" and 99
            // shows as "+0%".
            UI_ShuXingZhi AttrItem = m_n83.AddItemFromPool() as UI_ShuXingZhi;
            StringBuilder builder = new StringBuilder();
            StringBuilder builderDone = new StringBuilder();
            builder.Append("+");
            builder.Append(curAttr / 100);
            builder.Append("%");
            if (nextAttr != -1)
            {
                builderDone.Append("+");
                builderDone.Append(nextAttr / 100);
                builderDone.Append("%");
            }
            else
            {
                builderDone.Append(common.getLanguageString("@MaxStar"));
            }
            AttrItem.Init(AttrName, builder.ToString(), builderDone.ToString(), showBG);
        }

        /// <summary>
        /// 显示背包里的魂石
        /// </summary>
        void ShowOwnStone()
        {
            // Fills each slot i with stone SoulStoneIds[i] and its remaining _stoneNum count. A
            // slot is skipped when the id has no info, no config, or a server count of zero; the
            // skipped slot keeps whatever it showed before.
            var index = 0;
            // Each of these fixed ids that the player holds is removed. The ids left over fill the
            // remaining slots with a count of 0. For example, holding 90005 and 90003 puts them in
            // slots 0 and 1, and slots 2 and 3 show 90006 and 90004 as empty stock.
            List<int> roleIdList = new List<int>(){ 90006, 90005, 90004, 90003 };
            for (; index < SoulStoneIds.Count; index++)
            {
                if (roleIdList.Contains(SoulStoneIds[index]))
                {
                    roleIdList.Remove(SoulStoneIds[index]);
                }
                ItemData itemData = ItemManager.getItemCfgById(SoulStoneIds[index]);
                if (SoulStoneInfo.ContainsKey(SoulStoneIds[index]) && itemData != null && SoulStoneInfo[SoulStoneIds[index]].Count != 0)
                {
                    _stoneItems[index].Init(itemData, index, StoneOperType.Add, _stoneNum[SoulStoneIds[index]]);
                }
            }
            int i = 0;
            for (; index < MaxStoneTypeNum; index++)
            {
                ItemData itemData = ItemManager.getItemCfgById(roleIdList[i++]);
                _stoneItems[index].Init(itemData, index, StoneOperType.Add, 0);
            }
        }

        /// <summary>
        /// 显示升级栏
        /// </summary>
        void ShowSelectedStone()
        {
            // Slot i of the bar shows SoulSelectedStone[i] in cancel mode, so a cancel event's
            // index is a position in that list. Slots past the end are reset to empty.
            int index = 0;
            for (; index < SoulSelectedStone.Count; index++)
            {
                ((m_n104.GetChildAt(index) as UI_KeDianJiTuBiaoKuang) as UI_KeDianJiTuBiaoKuang).Init(SoulSelectedStone[index], index, StoneOperType.cancel, 0);
            }
            for (; index < MaxSelectedStone; index++)
            {
                ((m_n104.GetChildAt(index) as UI_KeDianJiTuBiaoKuang) as UI_KeDianJiTuBiaoKuang).Init(DefaultType.Empty, index);
            }
        }
        #endregion

        #region 增加或删除魂石
        /// <summary>
        /// 将一个魂石添加到升级栏中
        /// </summary>
        /// <param name="index"></param>
        void addOneStone(int index)
        {
            // The checks run in order: the preview is already at max star, the bar is full, or the
            // clicked slot is a padded zero-count slot. In each case nothing changes.
            if (_curStarLevel >= GameConfig.MercenaryMaxStar)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@MaxStar"));
                return;
            }
            if (SoulSelectedStone.Count >= MaxSelectedStone)
            {
                return;
            }
            if (index >= SoulStoneIds.Count)
            {
                //如果该种类的魂石数量已经少于最大值则现将最后一个类型中的魂石全部显示出来，点击的时候提出该UI元素是空的提示
                UIManager.Instance.ShowFixText(common.getLanguageString("@GetBingFa"));
                return;
            }
            int stoneId = SoulStoneIds[index];
            ProtoFiles.ItemInfo stoneInfo;
            if (!SoulStoneInfo.TryGetValue(stoneId, out stoneInfo))
            {
                return;
            }
            // When the last stone of an id is taken, the id leaves SoulStoneIds and every later
            // slot shifts one place left. Callers therefore redraw afterwards, and OnClickQuickAdd
            // steps back its index.
            _stoneNum[stoneId]--;
            if (_stoneNum[stoneId] == 0)
            {
                SoulStoneIds.RemoveAt(index);
            }

            ItemData itemData = ItemManager.getItemCfgById(stoneId);
            SoulSelectedStone.Add(itemData);

            //我的背包减少1个魂石
            //用户升级栏增加1个魂石
            StarLevelExpData _temp = StarLevelExpData.GetSpecifiedData(_roleInfo.ItemId, _curStarLevel);
            _curStarExp += itemData.stoneExp; //当前星级经验增加
            while (_curStarExp >= _temp.starExp)
            {
                _curStarLevel++;                 //当前星级增加
                _curUpgradeLevelTimes++;
                _curStarExp -= _temp.starExp;    //当前瞬时经验变化
                _temp = StarLevelExpData.GetSpecifiedData(_roleInfo.ItemId, _curStarLevel);
                // At max star the loop stops without comparing the leftover exp against the
                // max-level row.
                if (_curStarLevel == GameConfig.MercenaryMaxStar)
                {
                    break;
                }
            }
            // Below max the bar shows exp over the current level's requirement; at max it shows
            // the max-star text and a full bar.
            if (_curStarLevel != GameConfig.MercenaryMaxStar)
            {
                m_n105.text = m_n105.text = (FreeTypeData.GetContent(126, _curStarExp, _temp.starExp)); //进度值变化
                (m_n78 as UI_JinDuTiao).SetValue(Mathf.FloorToInt((float)_curStarExp / _temp.starExp * 100));  //进度条
            }
            else
            {
                m_n105.text = (common.getLanguageString("@MaxStar"));                                                      //进度值变化
                (m_n78 as UI_JinDuTiao).SetValue(100);                                                            //进度条显示满
            }
            // Each stone counts as one of today's uses, whatever exp it gives.
            _curStoneTimes++;                                                                                        //今天这一次已经用过
        }

        /// <summary>
        /// 从升级栏中移除一个魂石
        /// </summary>
        /// <param name="index"></param>
        void cancelOneStone(int index)
        {
            // An index past the end, including any index when the bar is empty, returns with no
            // change. CancelAllStone relies on this.
            if (index > SoulSelectedStone.Count - 1)
            {
                return;
            }
            ItemData stoneItem = SoulSelectedStone[index];
            bool find = false;
            // If the id was removed when its count reached zero, it is added back and re-sorted in
            // descending order, so slot positions match Init again.
            for (int i = 0; i < SoulStoneIds.Count; i++)
            {
                if (SoulStoneIds[i] == stoneItem.id)
                {
                    find = true;
                    break;
                }
            }
            if (!find)
            {
                SoulStoneIds.Add(stoneItem.id);
                SoulStoneIds.Sort((x, y) => { return x > y ? -1 : 1; });
            }
            // The key exists, because the stone was selected from an id that Init put into
            // _stoneNum.
            _stoneNum[stoneItem.id]++;
            SoulSelectedStone.Remove(stoneItem);

            StarLevelExpData _temp = StarLevelExpData.GetSpecifiedData(_roleInfo.ItemId, _curStarLevel);
            _curStarExp -= stoneItem.stoneExp; //当前星级经验减少
            // Negative exp moves down levels. For example, level 4 with 10 exp minus a stone worth
            // 50 gives -40; the loop drops to level 3, and exp becomes level 3's requirement minus
            // 40, such as 120 - 40 = 80.
            while (_curStarExp < 0)
            {
                _curStarLevel--;                                                                                        //当前星级减少
                _curUpgradeLevelTimes--;
                _temp = StarLevelExpData.GetSpecifiedData(_roleInfo.ItemId, _curStarLevel);
                _curStarExp = _temp.starExp - Mathf.Abs(_curStarExp);                                       //当前瞬时经验变化
            }
            m_n105.text = (FreeTypeData.GetContent(126, _curStarExp, _temp.starExp));                                      //进度值变化
            (m_n78 as UI_JinDuTiao).SetValue(Mathf.FloorToInt((float)_curStarExp / _temp.starExp * 100));                 //进度条
            // Gives back the use that addOneStone counted for this stone.
            _curStoneTimes--;                                                                                       //归还今天这一次
        }
        #endregion

        #region 鼠标事件
        /// <summary>
        /// 使用钻石升一次级
        /// </summary>
        void OnUpgradeByDiamond()
        {
            // Uses the same cost formula as the label set in RefreshMercenaryInfo. If gold is
            // short, a confirm dialog is shown whose confirm action opens the recharge window, and
            // nothing is sent.
            int upgradeNum = GameConfig.GetUpgradeMercenaryCost(ServerDataManager.instance.GetUpgradeByDiamondTimes());

            if (upgradeNum > ServerDataManager.instance.mUserPlayerInfo.Gold)
            {
                UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, string.Empty, common.getLanguageString("@GoldNotEnoughFastFight_Msg"),
                                    () => { UIManager.Instance.OpenWindow("UI_ChongZhi_win", WindowType.CenterScreenWindow); });
                return;
            }
            // The packet carries only the role id and no item ids. This path checks neither the
            // daily stone limit nor the star level.
            ProtoFiles.HPRoleIncStarExp packet = new ProtoFiles.HPRoleIncStarExp();
            packet.RoleId = _roleInfo.RoleId;
            Welrovo.Game.ServerProxy.Instance.SendPakcet(packet);
            IsRefreshSkillForUpgrade = true;
        }

        /// <summary>
        /// 升级自动发送选中的所有魂石
        /// </summary>
        void OnUpgradeBtn()
        {
            // Sends one item id per selected stone, so duplicates repeat. The local preview is
            // left as it is until the next refresh event.
            if (SoulSelectedStone.Count == 0)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@ChooseStoneToUpgrade"));
                return;
            }
            ProtoFiles.HPRoleIncStarExp packet = new ProtoFiles.HPRoleIncStarExp();
            packet.RoleId = _roleInfo.RoleId;
            for (int i = 0; i < SoulSelectedStone.Count; i++)
            {
                packet.ItemId.Add(SoulSelectedStone[i].id);
            }
            Welrovo.Game.ServerProxy.Instance.SendPakcet(packet);
            IsRefreshSkillForUpgrade = true;
        }

        /// <summary>
        /// 关闭升级栏
        /// </summary>
        void OnCloseBtn()
        {
            // Returns every selected stone to the counts before the window closes.
            CancelAllStone();
            UIManager.Instance.CloseWindow("UI_WuJiangShengXing_win");
        }

        /// <summary>
        /// 打开魂石合成界面
        /// </summary>
        void OnClickMerge()
        {
            // Clears the selection first, because merging can change stone counts and Init would
            // rebuild them anyway.
            CancelAllStone();
            UIManager.Instance.OpenWindow("UI_HeChengBingFa_win", WindowType.CenterScreenWindow);
        }

        /// <summary>
        /// Calls cancel at index 0 five times. Each call removes the first remaining entry, and
        /// calls on an empty bar do nothing; one redraw follows.
        /// </summary>
        void CancelAllStone()
        {
            for (int index = 0; index < MaxSelectedStone; index++)
            {
                cancelOneStone(0);
            }
            RefreshOtherContent();
        }

        /// <summary>
        /// 打开升星帮助界面
        /// </summary>
        void OnClickHelpBtn()
        {
            PageManager.ShowHelpWindow("HelpMercenaryUpStar", false);
        }

        /// <summary>
        /// 自动添加消耗卡牌
        /// </summary>
        void OnClickQuickAdd()
        {
            // The star check reads the server level rather than the preview level.
            if (_curStoneTimes >= GameData<VipPrivilegeData>.dataMap[ServerDataManager.instance.mUserPlayerInfo.VipLevel].starStoneTimes)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@PromptTimesOut"));
                return;
            }
            if (_roleInfo.StarLevel >= GameConfig.MercenaryMaxStar)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@MaxStar"));
                return;
            }
            // The batch is the remaining uses capped at MaxStoneTypeNum + 1. For example, a limit
            // of 10 with 2 used leaves 8, which is capped to 5.
            int times = GameData<VipPrivilegeData>.dataMap[ServerDataManager.instance.mUserPlayerInfo.VipLevel].starStoneTimes - _curStoneTimes;
            times = times > MaxStoneTypeNum + 1? MaxStoneTypeNum + 1: times;
            // Ids are taken in descending order, using up each id before the next. For example,
            // ids A with 2 and B with 3 and a batch of 5 add A twice, then B three times.
            for (int index = 0; index < SoulStoneIds.Count; index++)
            {
                if (times == 0)
                {
                    break;
                }
                int key = SoulStoneIds[index];
                // The count is read once. addOneStone keeps using the same index, which still
                // points at this id until its count reaches zero, and then the loop ends.
                int count = _stoneNum[key];
                for (int i = 0; i < count; i++)
                {
                    addOneStone(index);
                    times--;
                    if (times == 0)
                    {
                        break;
                    }
                }
                // The emptied id was removed and the next id moved into this index, so the index
                // is stepped back to visit it.
                if (!SoulStoneIds.Contains(key))
                {
                    index--;
                }
            }
            // A single redraw happens after the batch, rather than one per stone.
            RefreshOtherContent();
        }
        #endregion
    }
}
