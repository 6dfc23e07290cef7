/*
 * Renders one row of the camp-war kill ranking: name, kill count, a localized kill label and a
 * round face icon for the entry's role. InitItemUi stores the rank entry and its 0-based position.
 * A click resolves the player through CampWarManager by that position and opens their info only
 * for a positive player id.
 */
using FairyGUI;
using FairyGUI.Utils;
using ProtoFiles;
using Welrovo.Game;


namespace UI.chibiaozhan
{
    public class UI_LianSha : GComponent
    {
        public const string URL = "ui://3vke29njxi1pp";

        public GTextField m_n135;
        public GTextField m_n136;
        public GTextField m_n137;
        public GComponent m_n138;

        public static UI_LianSha CreateInstance()
        {
            return (UI_LianSha)UIPackage.CreateObject("chibiaozhan", "连杀");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n135 = (GTextField)this.GetChildAt(0);
            m_n136 = (GTextField)this.GetChildAt(1);
            m_n137 = (GTextField)this.GetChildAt(2);
            m_n138 = (GComponent)this.GetChildAt(3);
        }

        MultiKillRankInfo _multiKillRankInfo { get; set; }

        int _rank { get; set; }
        /// <summary>
        /// Keeps the position so the click reads the manager's current entry at that rank rather
        /// than the entry passed in here.
        /// </summary>
        public void InitItemUi(MultiKillRankInfo multiKillRankInfo, int rank)
        {
            this.onClick.Add(OnItemClick);

            _multiKillRankInfo = multiKillRankInfo;
            _rank = rank;

            this.m_n135.text = multiKillRankInfo.PlayerName;
            this.m_n136.text = multiKillRankInfo.MultiKillQty.ToString();
            this.m_n137.text = common.getLanguageString("@Kill");

            (this.m_n138 as UI.CommonUI.UI_DaTouXiangYuanKuangZuJian).m_n1.url = Welrovo.GameData.RoleData.GetSmallRoundFaceIconUrlbyRoleId(multiKillRankInfo.RoleItemId);

        }

        void OnItemClick()
        {
            // A player id of 0 or below logs an error instead of opening a profile.
            int _playerId = CampWarManager.instance.GetKillRankInfoByRank(_rank).PlayerId;
            if (_playerId > 0)
            {
                PageManager.ShowOtherPlayerInfo(_playerId);
            }
            else
                Welrovo.Util.LoggerHelper.Error("the guild you wana check which guildID is wrong");
        }
    }
}
