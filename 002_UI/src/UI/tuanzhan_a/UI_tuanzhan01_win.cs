/*
 * Shows the group-battle activity menu. On init it fills a pooled list with one UI_k row per
 * PvpConfigData entry except key 1, and each row click is routed by the entry's id to an entry
 * method. Those methods compare the player's level or fight value from ServerDataManager with
 * config thresholds and show a localized message when it is too low. Otherwise they hand off to a
 * window, a manager or an event. Each time the window is shown it raises ReqBossBanner.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using UnityEngine;


namespace UI.tuanzhan_a
{
    /// <summary>
    /// Generated from FairyGUI Editor.
    /// 
    /// Window Name: tuanzhan01_win
    /// </summary>
    public class UI_tuanzhan01_win : WindowEx
    {
        public const string URL = "ui://zk8hnj1isikn0";

        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n3;
        public GTextField m_n7;
        public GImage m_n11;
        public GList m_n14;
        public GComponent m_help_btn;

        public static UI_tuanzhan01_win CreateInstance()
        {
            return (UI_tuanzhan01_win)UIPackage.CreateObject("tuanzhan_a", "tuanzhan01_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n3 = (GImage)GetChildAt(2);
            m_n7 = (GTextField)GetChildAt(3);
            m_n11 = (GImage)GetChildAt(4);
            m_n14 = (GList)GetChildAt(5);
            m_help_btn = (GComponent)GetChildAt(6);
        }

        protected override void OnInit()
        {
            base.OnInit();
            m_n7.text = common.getLanguageString("@RegimentWar");
            initPvpActivityList();
            m_n14.scrollPane.bouncebackEffect = false;
            m_help_btn.visible = false;
        }

        private void initPvpActivityList()
        {
            // Returns any existing rows to the pool before rows are added.
            m_n14.RemoveChildrenToPool();
            // Walks keys 1 through Count and indexes dataMap by each one, so with five entries
            // rows are built for keys 2 to 5. Key 1 is skipped here but is still read by
            // EnterCrossServerWar as its level gate.
            for (int i = 1; i <= GameData<PvpConfigData>.dataMap.Count; i++)
            {
                if (i == 1) continue;
                UI_k luanDouInfo = m_n14.AddItemFromPool(UI_k.URL) as UI_k;
                // The handler is attached to the row itself, so context.sender in
                // OnPvpActivityItemClick is the UI_k whose data is read.
                luanDouInfo.onClick.Add(OnPvpActivityItemClick);
                luanDouInfo.setData(GameData<PvpConfigData>.dataMap[i]);
            }
        }

        private void OnPvpActivityItemClick(EventContext context)
        {
            PvpConfigData data = (context.sender as UI_k).data;
            // An id matching none of these eActivitySign values does nothing.
            if (data.id == (int)eActivitySign.CrossServerWar)
                EnterCrossServerWar();
            else if (data.id == (int)eActivitySign.ManyPeopleCopy)
                EnterManyPeopleCopy();
            else if (data.id == (int)eActivitySign.MonsterInvade)
                EnterMonsterInvade();
            else if (data.id == (int)eActivitySign.ManyGroupFight)
                EnterManyGroupFight();
            else if (data.id == (int)eActivitySign.LargeBattleField)
                EnterLargeBattleField();
            else if (data.id == (int)eActivitySign.GuildCraft)
                EnterGuildCraft();
        }

        /// <summary>
        /// 跨服战
        /// </summary>
        private void EnterCrossServerWar()
        {
            int level = ServerDataManager.instance.mUserRoleInfo.Level;
            // The check is strictly less than: with openLv 30, level 29 shows the message and
            // level 30 opens UI_tuaqnzhan03_win.
            if (level < GameData<PvpConfigData>.dataMap[1].openLv)
                UIManager.Instance.ShowFixText(common.getLanguageString("@CSLevelNotEnough"));
            else
                UIManager.Instance.OpenWindow("UI_tuaqnzhan03_win");
        }

        /// <summary>
        /// 多人副本
        /// </summary> 
        private void EnterManyPeopleCopy()
        {
            int level = ServerDataManager.instance.mUserRoleInfo.Level;
            // Uses the threshold of entry 2, and on success the request goes to
            // MultiEliteDataManger rather than opening a window here.
            if (level < GameData<PvpConfigData>.dataMap[2].openLv)
                UIManager.Instance.ShowFixText(common.getLanguageString("@MultiEliteEnterLevelLimit"));
            else
                UI.tuanzhan.MultiEliteDataManger.instance.getMulitiListInfo();
        }

        /// <summary>
        /// 怪物攻城
        /// </summary>
        private void EnterMonsterInvade()
        {
            // No local check; the true argument is passed with ReqEnterInfo to whatever listens
            // for it.
            EventDispatcher.TriggerEvent<bool>(Events.WorldBoss.ReqEnterInfo, true);
        }

        /// <summary>
        /// 三国斩神坛
        /// </summary>
        private void EnterManyGroupFight()
        {
            int fight = ServerDataManager.instance.mUserRoleInfo.Fight;
            // This gate compares the fight value, not the level, with openFightCap of entry 4.
            if (fight < GameData<PvpConfigData>.dataMap[4].openFightCap)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@TeamBattleLimit"));
                return;
            }
            UIManager.Instance.OpenWindow("UI_GuBaoShanZhengBaMain_win");
        }

        /// <summary>
        /// 大型战场
        /// </summary>
        private void EnterLargeBattleField()
        {
            CampWarManager.instance.EnterPageByState();
        }

        /// <summary>
        /// 联盟攻防战
        /// </summary>
        private void EnterGuildCraft()
        {
            int level = ServerDataManager.instance.mUserRoleInfo.Level;
            // Level 12 is a fixed threshold here rather than a config value, and the same 12 is
            // passed into the message text.
            if (level >= 12)
                EventDispatcher.TriggerEvent(Events.GuildEvents.GuildBattle.ReqEnterInfo);
            else
                UIManager.Instance.ShowFixText(common.getLanguageString("@AllianceLevelNotReached", 12));
        }

        protected override void OnShown()
        {
            base.OnShown();
            // Raised on every show, whereas the list is built only once in OnInit.
            EventDispatcher.TriggerEvent(Events.WorldBoss.ReqBossBanner);
        }

        public override void Dispose()
        {
            base.Dispose();
        }



    }
}
