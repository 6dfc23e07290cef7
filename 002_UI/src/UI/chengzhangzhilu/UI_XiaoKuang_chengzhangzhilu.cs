/*
 * Fills one growth-path entry from a GrowUpPathData record and, when its button is clicked, asks
 * AchievementManager to turn to the record's pageId.
 */
using Welrovo.GameData;
using UI.CommonUI;
namespace UI.chengzhangzhilu{
	public partial class UI_XiaoKuang
	{
        public GrowUpPathData MData;

        public void InitUi(GrowUpPathData m)
        {
			m_n4.text = common.getLanguageString ("@GoTo");

            // Kept so the click handler can read pageId later.
            MData = m;
            ((UI_TuBiaoKuang1) m_n1).m_n7.url = GrowUpPathData.GetIconUrl(m.id);
            ((UI_TuBiaoKuang1) m_n1).m_n5.visible = false;
            m_n5.text = m.title;
            m_n6.text = m.detailDes;
            m_n3.onClick.Add(OnGoToBtnClick);
        }

        void OnGoToBtnClick(FairyGUI.EventContext context)
        {
            AchievementManager.instance.TurnPage(MData.pageId,"UI_chengzhangzhilu");
        }
	}
}
