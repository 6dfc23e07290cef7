/*
 * Shows one quest row: RefreshUi stores the QuestInfo, looks up its quest data by Id, and sets the
 * name, progress and visible parts by QuestState. InitUi does the same and then hooks both buttons
 * to one click handler. The handler reads the stored Info, so it acts on whatever state the last
 * refresh saw: state 2 claims the reward, and state 1 jumps to the quest's page.
 */
using Welrovo.Game;
using ProtoFiles;

namespace UI.chengjiu
{
    public partial class UI_ZuJian1
    {
        public bool IsHasReward { get; set; }

        public QuestInfo Info { get; set; }

        private Welrovo.GameData.QuestData _questData { get; set; }

        public Welrovo.GameData.QuestData GetQuestData()
        {
            return _questData;
        }

        public void InitUi(QuestInfo info)
        {

            RefreshUi(info);

            m_n11.onClick.Add(OnItemBtnClick);
            m_n9.onClick.Add(OnItemBtnClick);
        }

        public void RefreshUi(QuestInfo info)
        {
            this.Info = info;
            // The looked-up data is kept for GetQuestData, which the click handler needs in state
            // 1.
            _questData = AchievementManager.instance.GetQuestData(info.Id);
            m_n3.text = _questData.name;
            // Progress reads as finished over target, e.g. 3 and 10 give "3/10".
            m_n4.text = info.FinishedCount + "/" + _questData.target;

            if (info.QuestState == 3)
            {
                m_n11.visible = false;
                m_n6.visible = false;
                m_n7.visible = true;
                m_n9.visible = false;
            }
            else if (info.QuestState == 2)
            {
                m_n11.visible = false;
                m_n7.visible = false;
                m_n9.visible = true;
				m_n6.text = common.getLanguageString("@ReceiveReward");
                IsHasReward = true;
            }
            else
            {
				m_n6.text = common.getLanguageString("@GoTo");
                m_n7.visible = false;
            }
        }

        private void OnItemBtnClick()
        {
            if (this.Info.QuestState == 2)
            { 
                HPGetSingeQuestReward info = new HPGetSingeQuestReward();
                info.QuestId = this.Info.Id;
                ServerProxy.Instance.SendPakcet(info);

                // An empty request for the quest list follows the claim packet.
                ServerProxy.Instance.SendEmptyPakcet(ProtoFiles.code.QUEST_GET_QUEST_LIST_C);
            }
            else if (this.Info.QuestState == 1)
            {
                AchievementManager.instance.TurnPage(GetQuestData().targetType,"UI_ChengJiu_win");
            }
        }
    }
}
