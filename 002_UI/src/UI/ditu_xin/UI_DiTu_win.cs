/*
 * Runs the map window: a list of map cells up to the next unbeaten map, the remaining boss
 * attempts, a button to buy more attempts, and a sweep toggle that is visible only to VIP players.
 * OnShown reads player state from ServerDataManager and assigns the properties in order. MaxMapId
 * rebuilds the cells and plays their entry effects, CurrentMapId marks the idle map, and
 * IsBossWipe passes the toggle state to the cells. Clicking a cell sends an idle battle request,
 * while a cell's boss callback sends either a sweep or a boss battle request. Server replies for
 * sweeps and purchases update the attempt count through subscribed events.
 */
using FairyGUI;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using System.Collections.Generic;
using Welrovo.Util;

using Welrovo;
using Welrovo.Task;


namespace UI.ditu_xin
{
    public class UI_DiTu_win : WindowEx
    {
        // 结束地图id
        public static readonly int EndMapId = GameData<MapData>.dataMap.Count;

        public const string URL = "ui://fad7tbvmovug0";

        public FairyGUI.GImage m_n2;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GTextField m_n3;
        public FairyGUI.GImage m_n5;
        public FairyGUI.GList m_n6;
        public FairyGUI.GComponent m_n9;
        public FairyGUI.GTextField m_n10;
        public FairyGUI.GTextField m_n11;
        public FairyGUI.GTextField m_n13;
        public FairyGUI.GTextField m_n14;
        public FairyGUI.GComponent m_n15;

        public UI_DiTu_win()
        {
        }

        public static UI_DiTu_win CreateInstance()
        {
            return (UI_DiTu_win)UIPackage.CreateObject("ditu_xin", "地图_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n2 = (FairyGUI.GImage)GetChildAt(0);
            m_n0 = (FairyGUI.GImage)GetChildAt(1);
            m_n1 = (FairyGUI.GImage)GetChildAt(2);
            m_n3 = (FairyGUI.GTextField)GetChildAt(3);
            m_n5 = (FairyGUI.GImage)GetChildAt(4);
            m_n6 = (FairyGUI.GList)GetChildAt(5);
            m_n9 = (FairyGUI.GComponent)GetChildAt(6);
            m_n10 = (FairyGUI.GTextField)GetChildAt(7);
            m_n11 = (FairyGUI.GTextField)GetChildAt(8);
            m_n13 = (FairyGUI.GTextField)GetChildAt(9);
            m_n14 = (FairyGUI.GTextField)GetChildAt(10);
            m_n15 = (FairyGUI.GComponent)GetChildAt(11);
        }

        // 已购买的次数
        private int _buyedTime { get; set; }

        // 总共次数
        private int _bossTimes { get; set; }
        /// <summary>
        /// Setting this also writes the count into m_n14, so changes from OnShown, purchase replies
        /// and sweep replies appear at once.
        /// </summary>
        public int BossTimes
        {
            get
            {
                return _bossTimes;
            }
            set
            {
                _bossTimes = value;
                m_n14.text = value.ToString();
            }
        }

        // 是否处于扫荡状态
        private bool _isBossWipe { get; set; }
        /// <summary>
        /// Setting this passes the flag to each cell except the last one, which gets false unless
        /// it is the final map. For example, with 5 cells and EndMapId 10 the fifth cell gets
        /// false, but with EndMapId 5 it gets the flag.
        /// </summary>
        public bool IsBossWipe
        {
            get
            {
                return _isBossWipe;
            }
            set
            {
                _isBossWipe = value;
                for (int i = 0; i < m_n6.numChildren; i++)
                {
                    UI_XiaoKuang item = (UI_XiaoKuang)m_n6.GetChildAt(i);
                    if (i == m_n6.numChildren - 1 && i + 1 != EndMapId)
                    {//最后一个不显示为BOSS战
                        item.SetIsBossWipe(false);
                    }
                    else
                    {
                        item.SetIsBossWipe(value);
                    }
                    
                }
            }
        }
        // 当前挂机地图
        private int _currentMapId { get; set;}
        /// <summary>
        /// Setting this re-marks the idle flag through RefreshItem, which reads cells 0 to
        /// MaxMapId-1, so MaxMapId must already have built them.
        /// </summary>
        public int CurrentMapId
        {
            get
            {
                return _currentMapId;
            }
            set
            {
                _currentMapId = value;
                RefreshItem();
            }
        }

        //已经通关地图最大地图id
        private int _maxMapId { get; set; }
        /// <summary>
        /// Setting this rebuilds the list with one cell per map from 1 to the value. It then plays
        /// the entry effect on each cell in view, with a delay that starts from _delay and grows by
        /// 0.2 per cell, for example 0, 0.2, 0.4.
        /// </summary>
        public int MaxMapId
        {
            get
            { 
                return _maxMapId;
            }
            set
            {
                _maxMapId = value;
                RebuildItem();
                //使用EnsureBoundsCorrect强制刷新,保证所有item已经排好版
                m_n6.EnsureBoundsCorrect();
                for (int i = 0; i < m_n6.numItems; i++)
                { 
                    UI_XiaoKuang cell = (UI_XiaoKuang)m_n6.GetChildAt(i);
                    // Only cells inside the visible area get the effect, so the delay counts
                    // visible cells only.
                    if (m_n6.IsChildInView(cell))
                    {
                        cell.PlayEffect(_delay);
                        _delay = _delay + 0.2f;
                    }
                }
            }
        }

        // vip等级
        public int _vipLevel { get; set; }
        /// <summary>
        /// Any level above 0 shows the sweep label m_n11 and the sweep toggle m_n15, and level 0
        /// hides both.
        /// </summary>
        public int VipLevel
        {
            get
            {
                return _vipLevel;
            }
            set
            {
                _vipLevel = value;
                if (value > 0)
                {
                    m_n11.visible = true;
                    m_n15.visible = true;
                }
                else
                {
                    m_n11.visible = false;
                    m_n15.visible = false;
                }
            }
        }

        // 用于播放地图动画延时
        private float _delay { get; set; }


        /// <summary>
        /// Adds the UI/map/map package, sets the fixed labels, hooks the sweep toggle and the buy
        /// button, and subscribes to sweep and purchase replies. Dispose removes these two event
        /// listeners.
        /// </summary>
        protected override void OnInit()
        {
            UIPackage.AddPackage("UI/map/map");
            InitLanguage();
            m_n15.onClick.Add(OpenBossWipe);
            m_n9.onClick.Add(BuyChallengeBossTime);
            Welrovo.Util.EventDispatcher.AddEventListener<HPBossWipeRet>(Welrovo.Util.Events.UIEvents.BossWipe, OnBossWipeRet);
            Welrovo.Util.EventDispatcher.AddEventListener<HPBuyBossFightTimesRet>(Welrovo.Util.Events.BattleEvents.BuyBossFightTimesRet,
                OnBuyBossFightTimesRet);
            base.OnInit();
        }

        private void InitLanguage()
        {
            m_n13.text = common.getLanguageString("@todayBossTiaozhancishu");
            m_n10.text = common.getLanguageString("@PurchaseTimes");
            m_n11.text = common.getLanguageString("@kaiqisaodang");
            m_n3.text = common.getLanguageString("@MapTitle");
        }

        public override void Dispose()
        {
            Welrovo.Util.EventDispatcher.RemoveEventListener<HPBossWipeRet>(Welrovo.Util.Events.UIEvents.BossWipe, OnBossWipeRet);
            Welrovo.Util.EventDispatcher.RemoveEventListener<HPBuyBossFightTimesRet>(Welrovo.Util.Events.BattleEvents.BuyBossFightTimesRet,
                OnBuyBossFightTimesRet);
            base.Dispose();
        }
        #region 回调
        protected override void OnShown()
        {
            base.OnShown();
            // Resets the effect delay so the entry animation starts fresh each time the window is
            // shown.
            _delay = 0f;

            // The list reaches one map past the last passed map, capped at the final map. For
            // example, PassMapId 3 out of 10 maps gives 4, and 10 passed stays at 10.
            if (ServerDataManager.instance.PlayerStateInfo.PassMapId >= EndMapId)
            {
                MaxMapId = EndMapId;
            }
            else
            {
                MaxMapId = ServerDataManager.instance.PlayerStateInfo.PassMapId + 1;
            }
            // Assigned after MaxMapId so that RefreshItem finds the newly built cells.
            CurrentMapId = ServerDataManager.instance.PlayerStateInfo.CurBattleMap;
            BossTimes = ServerDataManager.instance.PlayerStateInfo.BossFightTimes;
            VipLevel = ServerDataManager.instance.mUserPlayerInfo.VipLevel;
            _buyedTime = ServerDataManager.instance.PlayerStateInfo.BossFightBuyTimes;
            // The toggle's current selected state is applied again to the rebuilt cells.
            IsBossWipe = (m_n15 as GButton).selected;
        }
        #endregion

        #region 地图组装
        /// <summary>
        /// 重建地图
        /// </summary>
        private void RebuildItem()
        {
            for (int i = 0; i < m_n6.numChildren; i++)
            {
                GObject child = m_n6.GetChildAt(i);
                child.SetPosition(0, this.position.y, 0);
            }
            m_n6.RemoveChildrenToPool();
            // Cells are created for map ids 1 to MaxMapId, so list index i-1 holds map i, which
            // RefreshItem and IsBossWipe rely on. Each cell gets the boss callback and the
            // idle-map click handler.
            for (int i = 1; i <= MaxMapId; i++)
            {
                UI_XiaoKuang component = (UI_XiaoKuang)m_n6.AddItemFromPool();
                component.InitComponent(GameData<MapData>.dataMap[i]);
                component.OnBossBattleCallBack = OnBossBattle;
                component.onClick.Add(ChangeHandUpMap);
            }
            // Scrolls to the last index, which holds the newest unlocked map.
            m_n6.ScrollToView(MaxMapId - 1);
        }

        /// <summary>
        /// 更新头像位置
        /// </summary>
        private void RefreshItem()
        {
            // Walks from the newest map down to map 1. The newest cell gets the new-map flag, and
            // only the cell for CurrentMapId gets the idle flag; for example, CurrentMapId 3 marks
            // index 2.
            for (int i = MaxMapId; i > 0; i--)
            {
                UI_XiaoKuang button = (UI_XiaoKuang)m_n6.GetChildAt(i - 1);
                if (i == MaxMapId)
                {
                    button.SetNewMapFlag();
                }
                if (i == CurrentMapId)
                {
                    button.SetHandUpFlag(true);
                }
                else
                {
                    button.SetHandUpFlag(false);
                }
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 是否开启扫荡
        /// </summary>
        private void OpenBossWipe(EventContext context)
        {
            // Reads the clicked toggle's state and applies it to all cells through IsBossWipe.
            IsBossWipe = (context.sender as GButton).selected;
        }

        /// <summary>
        /// 购买挑战Boss次数
        /// </summary>
        private void OnBuyBossFightTimesRet(HPBuyBossFightTimesRet obj)
        {
            // The server's attempt count replaces the local one, while the purchase counter is
            // only incremented locally, which raises the next price.
            BossTimes = obj.bossFightTimes;
            _buyedTime++;
        }

        /// <summary>
        /// Boss战胜利
        /// </summary>
        private void OnBossWipeRet(HPBossWipeRet ret)
        {
            // A reply without an award changes nothing. Otherwise one attempt is used up, the
            // sweep result window opens, and the reply is raised again as BossWipeNotice.
            if (ret.award == null)
            {
                return;
            }
            BossTimes--;
            UIManager.Instance.OpenWindow("UI_bosssaodang_win", WindowType.CenterScreenWindow,
                null, false, false, false);
            Welrovo.Util.EventDispatcher.TriggerEvent<HPBossWipeRet>(Welrovo.Util.Events.BattleEvents.BossWipeNotice, ret);
        }

        /// <summary>
        /// 改变当前挂机地图
        /// </summary>
        private void ChangeHandUpMap(EventContext context)
        {
            // Redraws the flags from the current CurrentMapId, then asks the server for an idle
            // battle (battleType 1) on the clicked cell's map and opens the battle window.
            RefreshItem();
            HPBattleRequest msg = new HPBattleRequest();
            msg.battleType = 1;//挂机
            msg.battleArgs = (context.sender as UI_XiaoKuang).MapInfo.id;
            ServerProxy.Instance.SendPakcet(msg);
            UIManager.Instance.OpenWindow("UI_zhandou_win");
        }

        /// <summary>
        /// Boss战斗
        /// </summary>
        private void OnBossBattle(int battleMapId)
        { 
            // With no attempts left, a notice is shown and no request is sent.
            if (BossTimes <= 0)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@MapFightTimeNotEnough"));
                return;
            }

            //是否关闭扫荡
            if (ServerDataManager.instance.PlayerStateInfo.PassMapId == EndMapId)
            {//如果打通关卡则直接调用扫荡协议
                // Once the final map is passed, every boss fight is sent as a sweep regardless of
                // the toggle, and the elite-map sweep flag is cleared before sending.
                HPBossWipe msg = new HPBossWipe();
                msg.mapId = battleMapId;
                UI.tiaozhanmingjiang.UI_tiaozhanmingjiangfuben_win.IsEliteMapBossWipe = false;
                ServerProxy.Instance.SendPakcet(msg);
            }
            else
            {
                // Otherwise a sweep is sent only when the toggle is on and the map is below the
                // newest unlocked one. For example, with MaxMapId 4, maps 1 to 3 are swept, while
                // map 4 starts a real boss battle (battleType 2) and opens the battle window.
                if (IsBossWipe && battleMapId < MaxMapId)
                {
                    HPBossWipe msg = new HPBossWipe();
                    msg.mapId = battleMapId;
                    UI.tiaozhanmingjiang.UI_tiaozhanmingjiangfuben_win.IsEliteMapBossWipe = false;
                    ServerProxy.Instance.SendPakcet(msg);
                }
                else
                {
                    HPBattleRequest msg = new HPBattleRequest();
                    msg.battleType = 2;
                    msg.battleArgs = battleMapId;
                    ServerProxy.Instance.SendPakcet(msg);
                    UIManager.Instance.OpenWindow("UI_zhandou_win");
                }
            }
        }

        /// <summary>
        /// 购买挑战Boss的次数
        /// </summary>
        private void BuyChallengeBossTime()
        {
            // The price depends on purchases already made: 100, 200, 200 and 400 for the first
            // four and 400 after that, so a _buyedTime of 2 costs 200.
            Dictionary<int, int> rule = new Dictionary<int, int>()
            {
                {0, 100},{1, 200},{2, 200},{3, 400}
            };

            int vip = ServerDataManager.instance.mUserPlayerInfo.VipLevel;

            int money = 400;
            if (_buyedTime < 4)
            {
                money = rule[_buyedTime];
            }

            // If IsGoldEnough returns false, the method stops without showing anything further
            // here.
            if (!ServerDataManager.instance.IsGoldEnough(money))
            {
                return;
            }

            // The VIP table gives the buy limit for this level. When the limit minus purchases is
            // zero, a limit notice is shown instead of the offer.
            if (GameData<VipPrivilegeData>.dataMap[vip].buyBossBattleTimes - _buyedTime == 0)
            {
                UIManager.Instance.ShowConfirmWin(ConfirmType.Confirm, 
                    common.getLanguageString("@ArenaPurchaseTimesTitle"),
                    common.getLanguageString("@BuyBossTimesNotEnough"), null, null);
                return;
            }

            // The message is filled with the purchase number, price, VIP level and remaining buys;
            // for example, 1 earlier buy with a limit of 5 gives 2, 200, the level, and 4.
            // Confirming requests one attempt, and the reply arrives in OnBuyBossFightTimesRet.
            UIManager.Instance.ShowConfirmWin(
                ConfirmType.ConfirmAndCancel,
                common.getLanguageString("@MapBuyTimeTitle"),
                common.getLanguageString("@MapBuyTimeMsg", _buyedTime + 1, money, vip, 
                GameData<VipPrivilegeData>.dataMap[vip].buyBossBattleTimes - _buyedTime),
                () =>
                {
                    HPBuyBossFightTimes msg = new HPBuyBossFightTimes();
                    msg.times = 1;
                    ServerProxy.Instance.SendPakcet(msg);
                });
        }

        #endregion
    }
}
