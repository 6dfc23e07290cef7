/*
 * Shows the campaign map one page of up to six stages at a time and lets the player start a stage
 * battle, fight or wipe a stage boss, and buy boss fight attempts. OnShown reads the passed map,
 * the current battle map and the boss attempts from server data. InitMap then picks the last
 * reachable page, and RebuildAllItem lays out the page background, the dotted path between stages
 * and one pooled button per stage. Clicks on a stage or its boss button send battle or wipe
 * packets, and a wipe reply opens UI_bosssaodang_win and forwards the reply to it. The wipe toggle
 * and the attempt count live in properties whose setters refresh the display.
 */
using FairyGUI;
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using System.Collections.Generic;
using Welrovo.GameData;

namespace UI.ditu
{
	public class UI_ditu : WindowEx
    {
        public const string URL = "ui://4ven6bl2n5il1";

		public GImage m_n0;
		public GImage m_n21;
		public GImage m_n4;
		public GImage m_n1;
		public GTextField m_n2;
		public GLoader m_n10;
		public GComponent m_n5;
		public GComponent m_n7;
		public GComponent m_n8;
		public GImage m_n20;
		public GTextField m_n12;
		public GTextField m_n13;
		public GTextField m_n14;
		public GTextField m_n15;
		public GTextField m_n16;
		public GComponent m_n23;
        public Bezier myBezier;
        /// <summary>
        /// One past the last passed map, that is the newest stage the player can reach; it sets the
        /// page count and which stages can be wiped.
        /// </summary>
        private int MaxMapId { get; set; }
        private int currentBattleMap { get; set; }

        /// <summary>
        /// Zero-based page index; page p holds map ids p*6+1 to p*6+6.
        /// </summary>
        private int currentPage { get; set; }

        /// <summary>
        /// Index of the last page, the one that contains MaxMapId.
        /// </summary>
        private int maxPage { get; set; } 

        private int mapBgId { get;set;}

        /// <summary>
        /// Five background names keyed 0 to 4; pages cycle through them by page index modulo 5.
        /// </summary>
        private Dictionary<int, string> mapBg { get; set; }

        private List<MapData> battleMapInfo { get; set; }

        /// <summary>
        /// Pool of stage buttons reused across pages; each rebuild removes them from the display
        /// but keeps them in the list for reuse.
        /// </summary>
        private List<UI_fangzianniu> houseList { get; set; }

        /// <summary>
        /// 路径画线
        /// </summary>
        private List<UI_linePart> linePartList { get; set; }

        /// <summary>
        /// Set when a boss button click was handled, so that the stage button's own handler,
        /// reached by the same click, returns once and clears the flag instead of also starting a
        /// stage battle.
        /// </summary>
        private bool IsClickOver { get; set; }

        private bool isBossWipe { get; set; }
        /// <summary>
        /// Setting the flag refreshes the wipe marker on every pooled button except the one for
        /// MaxMapId; a later rebuild applies it to all shown buttons.
        /// </summary>
        public bool IsBossWipe
        {
            get { return isBossWipe; }
            set
            {
                isBossWipe = value;
                foreach (var item in houseList)
                {
                    if (item.guanKaId != MaxMapId)
                        SetItemBossSwip(item);
                }
            }
        }

        public int bossTimes { get; set; }

        /// <summary>
        /// The setter rewrites the attempt text each time, so server replies and OnShown only need
        /// to assign the value.
        /// </summary>
        public int BossTimes
        {
            get
            {
                return bossTimes;
            }
            set
            {
                bossTimes = value;
                m_n14.text = string.Format(GameData<FreeTypeData>.dataMap[122].content,"   " + common.getLanguageString("@TodayYouCanChallenge"), value);
            }
        }

        public static UI_ditu CreateInstance()
        {
            return (UI_ditu)UIPackage.CreateObject("ditu", "ditu");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_n0 = (GImage)GetChildAt(0);
			m_n21 = (GImage)GetChildAt(1);
			m_n4 = (GImage)GetChildAt(2);
			m_n1 = (GImage)GetChildAt(3);
			m_n2 = (GTextField)GetChildAt(4);
			m_n10 = (GLoader)GetChildAt(5);
			m_n5 = (GComponent)GetChildAt(6);
			m_n7 = (GComponent)GetChildAt(7);
			m_n8 = (GComponent)GetChildAt(8);
			m_n20 = (GImage)GetChildAt(9);
			m_n12 = (GTextField)GetChildAt(10);
			m_n13 = (GTextField)GetChildAt(11);
			m_n14 = (GTextField)GetChildAt(12);
			m_n15 = (GTextField)GetChildAt(13);
			m_n16 = (GTextField)GetChildAt(14);
			m_n23 = (GComponent)GetChildAt(15);
		}

        protected override void OnInit()
        {
            battleMapInfo = new List<MapData>();
            houseList = new List<UI_fangzianniu>();
            linePartList = new List<UI_linePart>();
            mapBg = new Dictionary<int, string>();
            mapBg.Add(0, "chibi");
            mapBg.Add(1, "kunlun");
            mapBg.Add(2, "nanman");
            mapBg.Add(3, "penglai");
            mapBg.Add(4, "xiliang");

            m_n5.onClick.Add(BuyChallengeBossTime);
            m_n7.onClick.Add(NextMapClick);
            m_n8.onClick.Add(PrevMapClick);
            m_n23.onClick.Add(OnOpenSwip);
            base.OnInit();
            // Wipe replies arrive on a UI event, while purchase replies update BossTimes through
            // its setter.
            EventDispatcher.AddEventListener<HPBossWipeRet>(Events.UIEvents.BossWipe, OnBossWipeRet);
            EventDispatcher.AddEventListener<HPBuyBossFightTimesRet>(Events.BattleEvents.BuyBossFightTimesRet, OnBuyBossFightTimesRet);
        }

        private void OnBuyBossFightTimesRet(HPBuyBossFightTimesRet obj)
        {
            BossTimes = obj.bossFightTimes;
        }

        public override void Dispose()
        {
            m_n5.onClick.Remove(BuyChallengeBossTime);
            m_n7.onClick.Remove(NextMapClick);
            m_n8.onClick.Remove(PrevMapClick);
            EventDispatcher.RemoveEventListener<HPBossWipeRet>(Events.UIEvents.BossWipe, OnBossWipeRet);
            EventDispatcher.RemoveEventListener<HPBuyBossFightTimesRet>(Events.BattleEvents.BuyBossFightTimesRet, OnBuyBossFightTimesRet);

            base.Dispose();
        }

        protected override void OnShown()
        {
            base.OnShown();
            // These values are reread every time the window is shown, so the map reopens on the
            // page with the newest stage.
            MaxMapId = ServerDataManager.instance.PlayerStateInfo.PassMapId + 1;
            currentBattleMap = ServerDataManager.instance.PlayerStateInfo.CurBattleMap;
            BossTimes = ServerDataManager.instance.PlayerStateInfo.BossFightTimes;
            InitMap();
        }

        /// <summary>
        /// The previous arrow is hidden on page 0, so the index cannot go below zero from the UI;
        /// pages before the last always show all six stages.
        /// </summary>
        private void PrevMapClick()
        {
            currentPage--;
            RebuildAllItem(currentPage,6);
        }


        /// <summary>
        /// Pages before the last show all six stages; reaching maxPage shows only the stages up to
        /// MaxMapId, using the same formula as InitMap.
        /// </summary>
        private void NextMapClick()
        {
            currentPage++;
            if (currentPage != maxPage)
            {
                RebuildAllItem(currentPage, 6);
            }
            else
            {
                RebuildAllItem(MaxMapId % 6 == 0 ? MaxMapId / 6 - 1 : MaxMapId / 6, MaxMapId % 6 == 0 ? 6 : MaxMapId % 6);
            }
        }

        /// <summary>
        /// 服务器返回重扫
        /// </summary>
        /// <param name="ret"></param>
        private void OnBossWipeRet(HPBossWipeRet ret)
        {
            // Replies without an award are ignored. The result window is opened before the notice
            // is triggered, so the listener it adds in OnInit receives the data.
            if (ret.award == null)
            {
                return;
            }
            UIManager.Instance.OpenWindow("UI_bosssaodang_win");
            EventDispatcher.TriggerEvent(Events.BattleEvents.BossWipeNotice, ret);
        }

        /// <summary>
        /// The sender is taken to be a button, and its selected state becomes the wipe flag.
        /// </summary>
        private void OnOpenSwip(EventContext obj)
        {
            IsBossWipe = (obj.sender as GButton).selected;
        }

        private void InitMap()
        {
            // Players with VIP level 0 or below get neither the wipe toggle nor its text.
            if (ServerDataManager.instance.mUserPlayerInfo.VipLevel <= 0)
            {
                m_n23.visible = false;
                m_n13.visible = false;
            }
            if (ServerDataManager.instance.PlayerStateInfo.BossWipe == 1)
            {
                IsBossWipe = true;
            }

            // Example: MaxMapId 12 gives page 1 with 6 stages (ids 7 to 12), and MaxMapId 13 gives
            // page 2 with 1 stage (id 13).
            int tMathMaxpage = MaxMapId % 6 == 0 ? MaxMapId / 6 - 1 : MaxMapId / 6;
            maxPage = tMathMaxpage;
            currentPage = tMathMaxpage;
            RebuildAllItem(currentPage, MaxMapId % 6 ==0 ? 6 : MaxMapId % 6);
        }
        private void RebuildAllItem(int currentPage, int currentMapCount)
        {
            battleMapInfo.Clear();
            // Page 5 reuses background 0, page 6 background 1, and so on.
            mapBgId = currentPage % 5;
            m_n10.url = UIPackage.GetItemURL("ditu", mapBg[mapBgId]);
            // Hides the previous arrow on the first page and the next arrow on the last page.
            m_n8.visible = currentPage != 0;
            m_n7.visible = currentPage != maxPage;

            foreach (var item in houseList)
            {
                RemoveChild(item);
            }
            foreach (var item in linePartList)
            {
                RemoveChild(item);
            }

            // Throws if any id on the page is missing from the map table.
            for (int i = 0; i < currentMapCount; i++)
                battleMapInfo.Add(GameData<MapData>.dataMap[currentPage * 6 + i + 1]);

            // Draws one path segment between each consecutive pair of stages, so n stages give n-1
            // segments of ten parts each.
            for (int i = 0; i < battleMapInfo.Count - 1; i++)
                DrawLines(new UnityEngine.Vector3(battleMapInfo[i].mapPos[0], battleMapInfo[i].mapPos[1], 0),
                    new UnityEngine.Vector3(battleMapInfo[i + 1].mapPos[0], battleMapInfo[i + 1].mapPos[1], 0), i);

            for (int i = 0; i < battleMapInfo.Count; i++)
            {
                UI_fangzianniu tFangzianniu = null;
                // Reuses the button at index i when the pool has one; otherwise it creates a
                // button and hooks both its own click and its boss button click to the same
                // handler, once per instance.
                if (houseList.Count - 1 >= i)
                {
                    tFangzianniu = houseList[i];
                }
                else
                {
                    tFangzianniu = UI_fangzianniu.CreateInstance();
                    tFangzianniu.m_n15.onClick.Add(OnChangeGuaJiDitu);
                    tFangzianniu.onClick.Add(OnChangeGuaJiDitu);
                    houseList.Add(tFangzianniu);
                }

                AddChild(tFangzianniu);
                string tMapPath = battleMapInfo[i].mapPath;
                tFangzianniu.m_n7.url = UIPackage.GetItemURL("ditu",tMapPath);
                tFangzianniu.guanKaId = battleMapInfo[i].id;
                float Xoffset = tFangzianniu.width / 2;
                float Yoffset = tFangzianniu.height / 2;
                tFangzianniu.m_n4.text = battleMapInfo[i].name;
                tFangzianniu.m_n5.text = battleMapInfo[i].monsterLv;
                SetItemBossSwip(tFangzianniu);
                // mapPos is treated as the stage centre, so the button is shifted by half its
                // size.
                tFangzianniu.position = new UnityEngine.Vector3(battleMapInfo[i].mapPos[0] - Xoffset, battleMapInfo[i].mapPos[1] - Yoffset);
                // Both markers show only on the stage that matches the current battle map.
                tFangzianniu.m_n16.visible = tFangzianniu.m_n8.visible = battleMapInfo[i].id == currentBattleMap;
            }
        }
        private void SetItemBossSwip(UI_fangzianniu tFangzianniu)
        {
            tFangzianniu.m_n15.m_n0.visible = isBossWipe ? true : false;
        }

        private void OnChangeGuaJiDitu(EventContext obj)
        {
            if (IsClickOver)
            {
                IsClickOver = false;
                return;
            }
            // The boss button's parent is its stage button, which carries the map id; any other
            // sender is treated as a stage button and starts a type 1 battle for that stage.
            if (obj.sender is UI_tianzhanboss)
            {
                OnBossBtnClick((((obj.sender as UI_tianzhanboss).parent) as UI_fangzianniu).guanKaId);
                IsClickOver = true;
            }
            else
            {
                ProtoFiles.HPBattleRequest tBattleRequet = new HPBattleRequest();
                tBattleRequet.battleType = 1;
                tBattleRequet.battleArgs = (obj.sender as UI_fangzianniu).guanKaId;
                ServerProxy.Instance.SendPakcet(tBattleRequet);
                UIManager.Instance.OpenWindow("UI_zhandou_win");
            }
        }

        /// <summary>
        /// Places ten parts at 10%, 20% and so on up to 100% of the way from one stage to the next,
        /// and rotates each by the unsigned angle in degrees, 0 to 180, between the segment and the
        /// x axis.
        /// </summary>
        private void DrawLines(UnityEngine.Vector3 fromPos,UnityEngine.Vector3 toPos,int count)
        {
            int tLinePartQuality = 10;
            UnityEngine.Vector3 tDirection=UnityEngine.Vector3.Normalize(toPos - fromPos);
            double Angle = UnityEngine.Vector3.Angle(tDirection, (new UnityEngine.Vector3(1, 0, 0)));
            for (int i = 1; i <= 10; i++)
            {
                UI_linePart tLinePart = null;
                UnityEngine.Vector3 tVector3Pos = UnityEngine.Vector3.Lerp(fromPos, toPos, 0.1f * i);
                // Part slots are indexed by ten times the segment index plus the step; a slot
                // already in the list is reused, otherwise a new part is appended.
                if (linePartList.Count > tLinePartQuality * count + i)
                {
                    tLinePart = linePartList[tLinePartQuality * count + i];
                }
                else
                {
                    tLinePart = UI_linePart.CreateInstance();
                    linePartList.Add(tLinePart);
                }
                AddChild(tLinePart);
                tLinePart.position = tVector3Pos;
                tLinePart.rotation = (float)Angle;
            }
        }




        private void OnBossBtnClick(int swipMap)
        {
            if (BossTimes <= 0)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@MapFightTimeNotEnough"));
                return;
            }
            // Wiping needs the toggle on and a stage below MaxMapId, that is a passed stage;
            // otherwise the boss is fought in a type 2 battle.
            if (IsBossWipe && swipMap < MaxMapId)
            {
                if (ServerDataManager.instance.mUserPlayerInfo.VipLevel < 1)
                {
                    UIManager.Instance.ShowConfirmWin(common.getLanguageString("@MapFightWipeBossVIPLimit"));
                    return;
                }
                else
                {
                    HPBossWipe tBossWipe = new HPBossWipe();
                    tBossWipe.mapId = swipMap;
                    // Clears a static flag on the elite map window before the wipe request is
                    // sent.
                    UI.tiaozhanmingjiang.UI_tiaozhanmingjiangfuben_win.IsEliteMapBossWipe = false;
                    ServerProxy.Instance.SendPakcet(tBossWipe);
                }
            }
            else
            {
                ProtoFiles.HPBattleRequest tBattleRequet = new HPBattleRequest();
                tBattleRequet.battleType = 2;
                // The battle argument is the current battle map, not the clicked stage.
                tBattleRequet.battleArgs = currentBattleMap;
                ServerProxy.Instance.SendPakcet(tBattleRequet);
                UIManager.Instance.OpenWindow("UI_zhandou_win");
            }
        }

        /// <summary>
        /// The price depends on purchases already made: 50 for the first, 100 for the second and
        /// third, and 200 from the fourth on; for example, after one purchase the price shown is
        /// 100.
        /// </summary>
        private void BuyChallengeBossTime()
        {
            var tSpentGold = new Dictionary<int, int>();
            tSpentGold.Add(0, 50);
            tSpentGold.Add(1, 100);
            tSpentGold.Add(2, 100);
            int tAlreadyBuyTime = ServerDataManager.instance.PlayerStateInfo.BossFightBuyTimes;
            int tCurVipLevel = ServerDataManager.instance.mUserPlayerInfo.VipLevel;
            int spentGold = 200;
            if (tAlreadyBuyTime < 3)
            {
                spentGold = tSpentGold[tAlreadyBuyTime];
            }
            // The message shows the purchase number, the price, the VIP level and the remaining
            // purchases, taken as the VIP allowance minus the purchases already made.
            UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@MapBuyTimeTitle"),
                common.getLanguageString("@MapBuyTimeMsg", tAlreadyBuyTime + 1, spentGold, tCurVipLevel, VipPrivilegeData.dataMap[tCurVipLevel].buyBossBattleTimes - tAlreadyBuyTime), () =>
                {
                    // The request is sent only if the player's gold covers the price; otherwise
                    // nothing is sent.
                    if (ServerDataManager.instance.mUserPlayerInfo.Gold >= spentGold)
                    {
                        HPBuyBossFightTimes tBuy = new HPBuyBossFightTimes();
                        tBuy.times = 1;
                        ServerProxy.Instance.SendPakcet(tBuy);
                    }

                });
        }
    }
}
