/*
 * Shows one rank entry. InitItemUi writes the 1-based rank, player name, kill count and a round
 * face icon, and stores the 0-based rank. A click looks the entry up again in CampWarManager by
 * that rank and opens the player's info when its PlayerId is positive.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using UI.CommonUI;

namespace UI.daxinzhanchang
{
    public class UI_lianShaItem : GButton
    {
        public const string URL = "ui://4w2ewq5efep13";

        public FairyGUI.GTextField m_n0;
        public FairyGUI.GTextField m_n1;
        public FairyGUI.GTextField m_n2;
        public FairyGUI.GComponent m_n9;
        public UI_lianShaItem() : base()
        { }
        public static UI_lianShaItem CreateInstance()
        {
            return (UI_lianShaItem)UIPackage.CreateObject("daxinzhanchang", "lianShaItem");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Fields are bound by child index; m_n9 is child 3 and must be a
            // UI_DaTouXiangYuanKuangZuJian for the cast in InitItemUi.
            m_n0 = (FairyGUI.GTextField)base.GetChildAt(0);
            m_n1 = (FairyGUI.GTextField)base.GetChildAt(1);
            m_n2 = (FairyGUI.GTextField)base.GetChildAt(2);
            m_n9 = (FairyGUI.GComponent)base.GetChildAt(3);
        }

        private MultiKillRankInfo _multiKillRankInfo { get; set; }
        private int _rank { get; set; }
        public void InitItemUi(MultiKillRankInfo multiKillRankInfo, int rank)
        {
            onClick.Add(OnItemClick);
            _multiKillRankInfo = multiKillRankInfo;
            _rank = rank;
            // rank is 0-based, so index 0 is shown as 1.
            m_n0.text = (rank + 1).ToString();
            m_n1.text = multiKillRankInfo.PlayerName;
            m_n2.text = multiKillRankInfo.MultiKillQty.ToString();
            ((UI_DaTouXiangYuanKuangZuJian)m_n9).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(multiKillRankInfo.RoleItemId);
        }

        private void OnItemClick()
        {
            // The lookup uses the stored 0-based rank against the manager's current data, not the
            // _multiKillRankInfo passed to InitItemUi.
            int playerId = CampWarManager.instance.GetKillRankInfoByRank(_rank).PlayerId;
            // A PlayerId of 0 or less opens nothing and logs an error instead.
            if (playerId > 0)
            {
                PageManager.ShowOtherPlayerInfo(playerId);
            }
            else
            {
                LoggerHelper.Error("the guild you wana check which guildID is wrong", true);
            }
        }
    }
}
