/*
 * Shows one team row in the guild tournament sign-up list, for the position given to Init. Init
 * reads the team's fill count from ABManager, the guild member count from GuildDataManager, and
 * the reward attribute from GameConfig.Battlefield. Clicking the row raises ReqJoinTeam. Positions
 * in the list start at 0, and config entries and team ids are offset by one.
 */
using System.Text;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using ProtoBuf;
using Welrovo.Util;
using Assets.Scripts.GameLogic;
using ProtoFiles;

namespace UI.juntuan
{
	public class UI_JunTuanZhengBaSaiXiaoKuang : GButton
	{
		public const string URL = "ui://upo8phdpfyxz2k";
		

		public Controller m_c1;
		public GImage m_n1;
		public GImage m_n12;
		public GLoader m_n2;
		public GImage m_n0;
		public GImage m_n4;
		public GTextField m_n5;
		public GImage m_n8;
		public GTextField m_n10;
		public GTextField m_n15;
		public GTextField m_n16;
		public GTextField m_n17;
		public GTextField m_n18;
		public GComponent m_n19;
		public GTextField m_n20;
		public GTextField m_n22;
		public GImage m_n23;
		public GTextField m_n24;
		public GTextField m_n25;
        /// <summary>
        /// This is the 0-based list position from the last Init, and the click handler uses it.
        /// </summary>
        private int _index;
		public static UI_JunTuanZhengBaSaiXiaoKuang CreateInstance()
		{
			return (UI_JunTuanZhengBaSaiXiaoKuang)UIPackage.CreateObject("juntuan", "军团争霸赛小框");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n1 = (GImage)this.GetChildAt(0);
			m_n12 = (GImage)this.GetChildAt(1);
			m_n2 = (GLoader)this.GetChildAt(2);
			m_n0 = (GImage)this.GetChildAt(3);
			m_n4 = (GImage)this.GetChildAt(4);
			m_n5 = (GTextField)this.GetChildAt(5);
			m_n8 = (GImage)this.GetChildAt(6);
			m_n10 = (GTextField)this.GetChildAt(7);
			m_n15 = (GTextField)this.GetChildAt(8);
			m_n16 = (GTextField)this.GetChildAt(9);
			m_n17 = (GTextField)this.GetChildAt(10);
			m_n18 = (GTextField)this.GetChildAt(11);
			m_n19 = (GComponent)this.GetChildAt(12);
			m_n20 = (GTextField)this.GetChildAt(13);
			m_n22 = (GTextField)this.GetChildAt(14);
			m_n23 = (GImage)this.GetChildAt(15);
			m_n24 = (GTextField)this.GetChildAt(16);
			m_n25 = (GTextField)this.GetChildAt(17);
		}

        public void Init(int index)
        {
            _index = index;

            var memberCount = GuildDataManager.Instance.AllianceInfo.commonInfo.CurrentPop;
            // The team capacity is the member count divided by 3 and rounded up. For example, 10
            // members gives ceil(3.33) = 4, so a team with 2 members shows "2/4".
            var CanTeamSize = Mathf.CeilToInt(memberCount / 3f);
            StringBuilder temp = new StringBuilder();
            temp.Append(ABManager.Instance.TeamSize[index]);
            temp.Append("/");
            temp.Append(CanTeamSize);
            m_n22.text = temp.ToString(); ;
            // Setting Length to 0 empties the one StringBuilder so it can be reused for each text
            // field.
            temp.Length = 0;

            // Battlefield is indexed with index + 1, so list row 0 reads config entry 1.
            temp.Append(common.getLanguageString("@ABTeamTag", GameConfig.Battlefield[index + 1].Name));
            m_n24.text = temp.ToString();
            temp.Length = 0;

            temp.Append(common.getLanguageString("@CanGet", common.getLanguageString("@AttrName_" + GameConfig.Battlefield[index + 1].AttrId)));
            temp.Append("+");
            temp.Append(GameConfig.Battlefield[index + 1].Value);
            // The "%" is added only for orange-grade attributes that isGodlyAttrPureNum does not
            // mark as pure numbers. For example, an entry with Value 5 shows "+5%" in that case
            // and "+5" otherwise.
            if (EquipManager.getAttrGrade(GameConfig.Battlefield[index + 1].AttrId) == equipAttrGrade.ATTR_ORANGE && !EquipManager.isGodlyAttrPureNum(GameConfig.Battlefield[index + 1].AttrId))
            {
                temp.Append("%");
            }
            m_n25.text = temp.ToString(); ;
            temp.Length = 0;


            // The marker shows only on the row whose 1-based position equals SelfTeamIndex.
            m_n23.visible = ABManager.Instance.SelfTeamIndex == index+1;
            m_n10.text = common.getLanguageString("@AlreadyReportIn");
            // The row may come from a pool, so old handlers are cleared first to stop one click
            // from triggering several join requests.
            this.onClick.Clear();
            this.onClick.Add(OnClickSelf);

        }

        private void OnClickSelf()
        {
            // The event sends the 1-based team id, which matches the offset used for Battlefield
            // and SelfTeamIndex.
            EventDispatcher.TriggerEvent<int>(Events.GuildEvents.GuildBattle.ReqJoinTeam, _index + 1);
        }
	}
}
