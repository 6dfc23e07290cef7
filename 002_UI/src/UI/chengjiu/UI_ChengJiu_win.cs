/*
 * Shows the achievement window. Each time it is shown, it asks the server for the quest list. The
 * reply handler refills AchievementManager's lists and counts total and completed (state 3)
 * quests. It takes the reward step from the last quest in the reply. It then builds two lists:
 * m_n59 holds one row per quest plus a single description row, and m_n61 holds the completed
 * quests. Server quest updates refresh the matching row, the counter text, the progress bar and
 * the red point. Clicking a quest row moves the description row under it. The chest button opens
 * the reward window and passes it the step and a completion flag through an event.
 */
using FairyGUI;
using FairyGUI.Utils;
using System.Collections.Generic;
using ProtoFiles;
using UI;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using UI.CommonUI;

namespace UI.chengjiu
{
    public class UI_ChengJiu_win : WindowEx
    {
        public const string URL = "ui://67kz69edd2sj0";

        public Controller m_c1;
        public GImage m_n69;
        public GImage m_n5;
        public GImage m_n6;
        public GTextField m_n7;
        public GImage m_n12;
        public GComponent m_n64;
        public GComponent m_n22;
        public GTextField m_n24;
        public GImage m_n68;
        public GTextField m_n25;
        public UI_cj m_n29;
        public GComponent m_n34;
        public GImage m_n39;
        public GImage m_n40;
        public GTextField m_n41;
        public GTextField m_n42;
        public GList m_n59;
        public GList m_n61;
        public UI_BaoXiangAnNiu m_n32;
        public GComponent m_n65;
        public GComponent m_n66;

        public static UI_ChengJiu_win CreateInstance()
        {
            return (UI_ChengJiu_win)UIPackage.CreateObject("chengjiu", "成就_win");
        }

        /// <summary>
        /// Binds fields by child position, so the order and types must match the package layout; a
        /// mismatched cast throws here.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n69 = (GImage)GetChildAt(0);
            m_n5 = (GImage)GetChildAt(1);
            m_n6 = (GImage)GetChildAt(2);
            m_n7 = (GTextField)GetChildAt(3);
            m_n12 = (GImage)GetChildAt(4);
            m_n64 = (GComponent)GetChildAt(5);
            m_n22 = (GComponent)GetChildAt(6);
            m_n24 = (GTextField)GetChildAt(7);
            m_n68 = (GImage)GetChildAt(8);
            m_n25 = (GTextField)GetChildAt(9);
            m_n29 = (UI_cj)GetChildAt(10);
            m_n34 = (GComponent)GetChildAt(11);
            m_n39 = (GImage)GetChildAt(12);
            m_n40 = (GImage)GetChildAt(13);
            m_n41 = (GTextField)GetChildAt(14);
            m_n42 = (GTextField)GetChildAt(15);
            m_n59 = (GList)GetChildAt(16);
            m_n61 = (GList)GetChildAt(17);
            m_n32 = (UI_BaoXiangAnNiu)GetChildAt(18);
            m_n65 = (GComponent)GetChildAt(19);
            m_n66 = (GComponent)GetChildAt(20);
        }

        /// <summary>
        /// Set when InitUi builds at least one quest row; only then is the description row created.
        /// </summary>
        private bool _hasFirstItemInit { get; set; }
        private UI_ZuJian2 _descripteItem { get; set; }

        /// <summary>
        /// Number of quests in state 3 and number of all quests from the last reply; both are
        /// zeroed by ResetUiData.
        /// </summary>
        private int _currentCount { get; set; }
        private int _totalCount { get; set; }
        /// <summary>
        /// The step value from the quest data of the last quest in the reply; it is sent to the
        /// reward window.
        /// </summary>
        private int _taskStep { get; set; }

        private int _taskProgress { get; set; }
        /// <summary>
        /// The bar takes the value as a percent (0 to 100). The chest animation depends on the
        /// counts, not on the value: it plays only when every quest is complete, including 0 of 0.
        /// </summary>
        public int TaskProgress
        {
            get { return _taskProgress; }
            set
            {
                _taskProgress = value;
                m_n34.asProgress.value = value;

                if (_totalCount == _currentCount)
                {
                    m_n32.m_t0.Play();
                }
                else
                {
                    m_n32.m_t0.Stop();
                }
            }
        }

        protected override void OnInit()
        {
            base.OnInit();
            InitLanguage();
            _hasFirstItemInit = false;
            m_n59.scrollPane.bouncebackEffect = false;
            m_n61.scrollPane.bouncebackEffect = false;

            m_n66.onClick.Add(OnClickHelpBtn);
            m_n22.onClick.Add(() => { OnClickNoCompleteBtn(); });
            m_n64.onClick.Add(() => { OnClickCompleteBtn(); });
            m_n32.onClick.Add(() => { OnClickGetQuestAwardBtn(); });
            m_n65.onClick.Add(() => { OnClickCloseBtn(); });

            // Both listeners are added here and removed in Dispose, so they stay active while the
            // window instance exists.
            EventDispatcher.AddEventListener<HPGetQuestListRet>(Events.AchievementEvents.GetQuestListRet, OnGetQuestListRet);
            EventDispatcher.AddEventListener<HPQuestUpdate>(Events.AchievementEvents.QuestUpdate, OnQuestUpdate);
        }

        private void InitLanguage()
        {
            m_n7.text = common.getLanguageString("@NewPeopleTeakTitle");
            m_n41.text = common.getLanguageString("@CurrentChengjiuProgress");
            m_n24.text = common.getLanguageString("@Unfinished");
            m_n25.text = common.getLanguageString("@Completed");
        }

        public override void Dispose()
        {
            m_n66.onClick.Remove(OnClickHelpBtn);
            m_n65.onClick.Remove(() => { OnClickCloseBtn(); });
            m_n22.onClick.Remove(() => { OnClickNoCompleteBtn(); });
            m_n64.onClick.Remove(() => { OnClickCompleteBtn(); });
            m_n32.onClick.Remove(() => { OnClickGetQuestAwardBtn(); });

            EventDispatcher.RemoveEventListener<HPGetQuestListRet>(Events.AchievementEvents.GetQuestListRet, OnGetQuestListRet);
            EventDispatcher.RemoveEventListener<HPQuestUpdate>(Events.AchievementEvents.QuestUpdate, OnQuestUpdate);
            base.Dispose();
        }

        /// <summary>
        /// The order matters: counters and shared lists are cleared first, refilled from the reply,
        /// the step is derived, InitUi builds rows from the refilled lists, and the view switches
        /// to tab 0.
        /// </summary>
        private void OnGetQuestListRet(HPGetQuestListRet obj)
        {
            ResetUiData();
            AchievementManager.instance.QuestList.Clear();
            AchievementManager.instance.CompleteList.Clear();
            int questCanGetId = 0;
            foreach (var info in obj.QuestList)
            {
                _totalCount++;
                // Overwritten on each pass, so it ends as the id of the last quest in the reply;
                // with an empty reply it stays 0.
                questCanGetId = info.Id;
                if (info.QuestState == 3)
                {
                    _currentCount++;
                }
                // Add goes to the underlying list; the sort happens on the next read of QuestList.
                AchievementManager.instance.QuestList.Add(info);
            }
            
            foreach (var item in obj.QuestList)
            {
                if (item.QuestState == 3)
                {
                    AchievementManager.instance.CompleteList.Add(item.Id);
                }
            }
            GetCurentStep(questCanGetId);
            InitUi();
            OnClickNoCompleteBtn();
        }

        /// <summary>
        /// Only a quest that already has a row changes the counters; an unmatched update still
        /// recomputes the red point.
        /// </summary>
        private void OnQuestUpdate(HPQuestUpdate obj)
        {
            for (int i = 0; i < m_n59.numChildren; i++)
            {
                // Only quest rows are checked; the description row is skipped.
                if (m_n59.GetChildAt(i) is UI_ZuJian1 && ((m_n59.GetChildAt(i)) as UI_ZuJian1).Info.Id == obj.Quest.Id)
                {
                    // The old state is read before RefreshUi so the comparison below uses the
                    // state from before the update.
                    bool wasComplete = ((m_n59.GetChildAt(i)) as UI_ZuJian1).Info.QuestState == 3;
                    ((m_n59.GetChildAt(i)) as UI_ZuJian1).RefreshUi(obj.Quest);
                    // Adds one only when the quest moves into state 3.
                    if (!wasComplete && obj.Quest.QuestState == 3)
                    {
                        _currentCount++;
                    }
                    m_n42.text = string.Format("[color=#00ff00]{0}[/color]{1}", _currentCount, "/" + _totalCount);
                    // Integer percent, truncated: 2 of 3 gives 66. A matching row means at least
                    // one quest was counted, so the divisor is not zero.
                    TaskProgress = _currentCount * 100 / _totalCount;
                    break;
                }
            }
            RedPointMgr.SetRedIcon(RedType.chengjiu, IsChengJiuHasReward());
        }

        /// <summary>
        /// True if any quest row reports a reward, or if every quest in QuestList has state 3. An
        /// empty QuestList counts as all complete (0 == 0) and returns true.
        /// </summary>
        private bool IsChengJiuHasReward()
        {
            bool isHasReward = false;
            for (int i = 0; i < m_n59.numChildren; i++)
            {
                if (m_n59.GetChildAt(i) is UI_ZuJian1 && (m_n59.GetChildAt(i) as UI_ZuJian1).IsHasReward == true)
                {
                    isHasReward = true;
                }
            }
            
            int descripteCount = 0;
            foreach (var quest in AchievementManager.instance.QuestList)
            {
                if (quest.QuestState == 3)
                {
                    descripteCount++;
                }
            }
            if (descripteCount == AchievementManager.instance.QuestList.Count)
            {
                isHasReward = true;
            }

            return isHasReward;
        }

        protected override void OnShown()
        {
            base.OnShown();
            // Nothing is rebuilt here; the window content is refreshed when OnGetQuestListRet
            // handles the reply.
            ServerProxy.Instance.SendEmptyPakcet(code.QUEST_GET_QUEST_LIST_C);
        }

        private void ResetUiData()
        {
            _hasFirstItemInit = false;
            _currentCount = 0;
            _totalCount = 0;
            _taskStep = 0;
            m_n42.text = string.Empty;
            m_n34.asProgress.value = 0;
        }

        private void GetCurentStep(int id)
        {
            var data = AchievementManager.instance.GetQuestData(id);
            // An unknown quest id gives step 0.
            _taskStep = data != null ? data.step : 0;
        }

        /// <summary>
        /// The placeholder item is replaced by the first quest row, which becomes the row the
        /// description initially describes.
        /// </summary>
        private void InitUi()
        {
            m_n59.RemoveChildren();
            m_n61.RemoveChildren();
            var item = new UI_ZuJian1();

            foreach (var info in AchievementManager.instance.QuestList)
            {
                var page = m_n59.AddItemFromPool() as UI_ZuJian1;
                page.InitUi(info);
                if (_hasFirstItemInit == false)
                {
                    _hasFirstItemInit = true;
                    item = page;
                }
            }
            m_n59.onClickItem.Add((EventContext context) => { OnClickQuestItem(context); });

            if (_hasFirstItemInit)
            {
                // The description row comes from a separate package URL. It is moved to index 1,
                // directly below the first quest row.
                _descripteItem = m_n59.AddItemFromPool("ui://67kz69edd2sjb") as UI_ZuJian2;
                m_n59.SetChildIndex(_descripteItem, 1);

                var data = item.GetQuestData();
                _descripteItem.m_n2.text = data.content;
                _descripteItem.m_n3.text = common.getLanguageString("@TaskDescription");

                ShowGood(item);
            }

            foreach (var item2 in AchievementManager.instance.CompleteList)
            {
                var uiyi = m_n61.AddItemFromPool() as UI_YiWanCheng;
                uiyi.InitUi(item2);
            }

            m_n42.text = string.Format("[color=#00ff00]{0}[/color]{1}", _currentCount, "/" + _totalCount);
            // The zero guard covers an empty reply; the counter text then reads 0/0.
            TaskProgress = _totalCount == 0 ? 0 : _currentCount * 100 / _totalCount;
            RedPointMgr.SetRedIcon(RedType.chengjiu, IsChengJiuHasReward());
        }

        /// <summary>
        /// Clicks on the description row are ignored. The loop records where the description row is
        /// and where the clicked row is, hides m_n2 on the clicked row and shows it on the others.
        /// The description row is then moved just below the clicked row. Example: rows [A, D, B, C]
        /// with D the description; clicking C (index 3) with D at 1 calls SetChildIndex(D, 3),
        /// giving [A, B, C, D]. Clicking A (index 0) sets index 1, so D stays.
        /// </summary>
        private void OnClickQuestItem(EventContext context)
        {
            int descripteIdx = 0;
            int descripteCount = 0;
            if (context.data is UI_ZuJian2)
            {
                return;
            }
            for (int i = 0; i < m_n59.numChildren; i++)
            {
                if (m_n59.GetChildAt(i) is UI_ZuJian2)
                {
                    descripteCount = i;
                }
                else if (m_n59.GetChildAt(i).Equals(context.data))
                {
                    descripteIdx = i;
                    (m_n59.GetChildAt(i) as UI_ZuJian1).m_n2.visible = false;
                }
                else
                {
                    (m_n59.GetChildAt(i) as UI_ZuJian1).m_n2.visible = true;
                }
            }
            if (descripteCount < descripteIdx)
            {
                m_n59.SetChildIndex(_descripteItem, descripteIdx);
            }
            else
            {
                m_n59.SetChildIndex(_descripteItem, descripteIdx + 1);
            }
            ShowGood(context.data as UI_ZuJian1);
        }

        private void ShowGood(UI_ZuJian1 context)
        {
            var info = context.GetQuestData();

            // The reward string is split on underscores. Parts 1 and 2 are parsed as integers for
            // ShowGoods, and part 0 is not used. A string with fewer than three parts or a
            // non-numeric part throws.
            string[] str1 = info.reward.Split('_');
            _descripteItem.m_n2.text = info.content;
            PageManager.ShowGoods(_descripteItem.m_n4.asCom, int.Parse(str1[1]), int.Parse(str1[2]));
            ((UI_TuBiaoKuang2)(object)_descripteItem.m_n4).m_n5.visible = false;
        }

        /// <summary>
        /// The event carries _taskStep and whether every quest is complete; the reward window
        /// listens for it to fill its list and enable its claim button.
        /// </summary>
        private void OnClickGetQuestAwardBtn()
        {
            UIManager.Instance.OpenWindow("UI_LingQuJiangLi_win", WindowType.CenterScreenWindow);
            EventDispatcher.TriggerEvent<int, bool>(Events.AchievementEvents.GetQuestBaoxiang, _taskStep, _currentCount == _totalCount ? true : false);
        }

        /// <summary>
        /// Controller index 1 pairs with m_n64 selected; the completed list is not rebuilt on this
        /// path.
        /// </summary>
        private void OnClickCompleteBtn()
        {
            m_c1.SetSelectedIndex(1);
            m_n22.asButton.selected = false;
            m_n64.asButton.selected = true;
        }

        /// <summary>
        /// Returns the completed rows to the pool, rebuilds them from CompleteList, then selects
        /// controller index 0 with m_n22 highlighted.
        /// </summary>
        private void OnClickNoCompleteBtn()
        {
            m_n61.RemoveChildrenToPool();
            foreach (var item in AchievementManager.instance.CompleteList)
            {
                var uiyi = m_n61.AddItemFromPool() as UI_YiWanCheng;
                uiyi.InitUi(item);
            }
            m_c1.SetSelectedIndex(0);
            m_n22.asButton.selected = true;
            m_n64.asButton.selected = false;
        }

        private void OnClickCloseBtn()
        {
            UIManager.Instance.CloseWindow("UI_ChengJiu_win");
        }

        private void OnClickHelpBtn()
        {
            PageManager.ShowHelpWindow(HelpAchievementData.GetContent());
        }
    }
}
