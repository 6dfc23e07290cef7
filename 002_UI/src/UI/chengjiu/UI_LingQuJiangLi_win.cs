/*
 * Shows the reward popup for an achievement step. It fills itself when the GetQuestBaoxiang event
 * delivers a step and a flag. It lists that step's rewards from QuestStepData, and the flag
 * enables or disables the claim button. Claiming sends an empty step-reward request only when the
 * button was enabled, and the popup closes in either case.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using System.Collections.Generic;
using UI.CommonUI;

namespace UI.chengjiu
{
    public class UI_LingQuJiangLi_win : WindowEx
    {
        public const string URL = "ui://67kz69edgkbqd";

        public GImage m_n3;
        public GImage m_n32;
        public GImage m_n0;
        public GImage m_n21;
        public GComponent m_n2;
        public GImage m_n4;
        public GImage m_n6;
        public GComponent m_n9;
        public GImage m_n27;
        public GTextField m_n5;
        public GTextField m_n15;
        public GTextField m_n17;
        public GList m_n18;

        public static UI_LingQuJiangLi_win CreateInstance()
        {
            return (UI_LingQuJiangLi_win)UIPackage.CreateObject("chengjiu", "领取奖励_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n3 = (GImage)GetChildAt(0);
            m_n32 = (GImage)GetChildAt(1);
            m_n0 = (GImage)GetChildAt(2);
            m_n21 = (GImage)GetChildAt(3);
            m_n2 = (GComponent)GetChildAt(4);
            m_n4 = (GImage)GetChildAt(5);
            m_n6 = (GImage)GetChildAt(6);
            m_n9 = (GComponent)GetChildAt(7);
            m_n27 = (GImage)GetChildAt(8);
            m_n5 = (GTextField)GetChildAt(9);
            m_n15 = (GTextField)GetChildAt(10);
            m_n17 = (GTextField)GetChildAt(11);
            m_n18 = (GList)GetChildAt(12);
        }

        /// <summary>
        /// IsGetAward copies the flag into the claim button's enabled state; the setter is the only
        /// place here that changes it.
        /// </summary>
        private bool isGetAward;
        public bool IsGetAward
        {
            get { return isGetAward; }
            set
            {
                isGetAward = value;
                m_n9.enabled = isGetAward;
            }
        }

        protected override void OnInit()
        {
            InitLanguage();
            m_n2.onClick.Add(OnExit);
            m_n9.onClick.Add(OnGetStepReward);

            // The listener is added when the popup initialises; the achievement window raises this
            // event after asking to open the popup.
            EventDispatcher.AddEventListener<int,bool>(Events.AchievementEvents.GetQuestBaoxiang, OnGetQuestBaoxiang);
            base.OnInit();
        }

        public override void Dispose()
        {
            m_n2.onClick.Remove(OnExit);
            m_n9.onClick.Remove(OnGetStepReward);
            base.Dispose();
            EventDispatcher.RemoveEventListener<int, bool>(Events.AchievementEvents.GetQuestBaoxiang, OnGetQuestBaoxiang);
        }

        private void InitLanguage()
        {
            m_n17.text = common.getLanguageString("@ReceiveRewardTitle");
            m_n5.text = common.getLanguageString("@CompleteChengjiuAwardDes");
            m_n15.text = common.getLanguageString("@ReceiveReward");
        }

        private void OnGetQuestBaoxiang(int taskStep ,bool arg2)
        {
            // Pooled rows are returned first, so repeated events replace the list instead of
            // appending to it.
            m_n18.RemoveChildrenToPool();
            IsGetAward = arg2;
            // Each reward is an underscore-separated string; parts 1 and 2 are parsed as integers,
            // the same format the achievement window uses for quest rewards.
            List<string> strs = GameData<QuestStepData>.dataMap[taskStep].reward;
            for (int i = 0; i < strs.Count; i++)
            {
                var good = m_n18.AddItemFromPool() as UI_TuBiaoKuang2;
                string[] str1 = strs[i].Split('_');
                PageManager.ShowGoods(good, int.Parse(str1[1]), int.Parse(str1[2]));
            }
        }

        private void OnGetStepReward()
        {
            if (IsGetAward)
            {
                // The request carries no step; the server decides which step reward to grant.
                ServerProxy.Instance.SendEmptyPakcet(code.QUEST_GET_STEP_QUEST_REWARD_C);
            }
            OnExit();
        }

        private void OnExit()
        {
            UIManager.Instance.CloseWindow("UI_LingQuJiangLi_win");
        }
    }
}
