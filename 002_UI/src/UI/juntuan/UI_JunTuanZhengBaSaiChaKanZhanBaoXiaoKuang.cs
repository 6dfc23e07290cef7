/*
 * Shows one row for a single sub-fight inside a tournament match. Init stores the match and the
 * unit, fills in the names and labels, and sets winner visuals from WinId. Clicking the report
 * button raises ReqFightReport with the stored pair, so Init must run before any click.
 */
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using ProtoBuf;
using ProtoFiles;
using Welrovo.Util;

namespace UI.juntuan
{
	public class UI_JunTuanZhengBaSaiChaKanZhanBaoXiaoKuang : GButton
	{
		public const string URL = "ui://upo8phdpnlrw2n";
		

		public GImage m_n32;
		public GImage m_n1;
		public GImage m_n0;
		public GComponent m_n26;
		public GTextField m_n27;
		public GImage m_n28;
		public GImage m_n29;
		public GTextField m_n30;
		public GTextField m_n31;
		public GTextField m_n33;
		public GTextField m_n34;

        /// <summary>
        /// These keep the values from the last Init, so a pooled row always reports the match it is
        /// showing now.
        /// </summary>
        private HPAllianceTeamFightRet _baseInfo;
        private AFDetailUnit _info;
		public static UI_JunTuanZhengBaSaiChaKanZhanBaoXiaoKuang CreateInstance()
		{
			return (UI_JunTuanZhengBaSaiChaKanZhanBaoXiaoKuang)UIPackage.CreateObject("juntuan", "军团争霸赛查看战报小框");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			
			m_n32 = (GImage)this.GetChildAt(0);
			m_n1 = (GImage)this.GetChildAt(1);
			m_n0 = (GImage)this.GetChildAt(2);
			m_n26 = (GComponent)this.GetChildAt(3);
			m_n27 = (GTextField)this.GetChildAt(4);
			m_n28 = (GImage)this.GetChildAt(5);
			m_n29 = (GImage)this.GetChildAt(6);
			m_n30 = (GTextField)this.GetChildAt(7);
			m_n31 = (GTextField)this.GetChildAt(8);
			m_n33 = (GTextField)this.GetChildAt(9);
			m_n34 = (GTextField)this.GetChildAt(10);
		}

        
		/// <summary>
		/// Each row can be reused from a GList pool, so every visible state is set again here
		/// rather than relying on the defaults.
		/// </summary>
		public void Init(HPAllianceTeamFightRet baseInfo, AFDetailUnit info)
		{
            _baseInfo = baseInfo;
            _info = info;
            m_n30.text = _baseInfo.LeftName;
            m_n31.text = _baseInfo.RightName;
            // Both sides get the same label, and only its visibility marks which side won.
            m_n34.text = common.getLanguageString("@Victory");
            m_n33.text = common.getLanguageString("@Victory");
            m_n27.text = common.getLanguageString("@CheckReport");
            // A WinId of 0 is treated as undecided, and any nonzero value counts as a finished
            // fight with a viewable report.
            if (info.WinId != 0)
            {
                m_n27.visible = true;
                m_n26.visible = true;
                // The handler is cleared before it is added, so a row reused from the pool does
                // not fire the event once for each earlier Init.
                m_n26.onClick.Clear();
                m_n26.onClick.Add(OnClickEachBattleDetail);
                // WinId values from 1 to 3 go to the left side and larger values go to the right.
                // The loser's image is tinted gray.
                if (info.WinId <= 3)
                {//左边赢
                    m_n34.visible = true;
                    m_n33.visible = false;
                    m_n29.color = Color.white;
                    m_n28.color = Color.gray;
                }
                else
                {
                    m_n34.visible = false;
                    m_n33.visible = true;
                    m_n28.color = Color.white;
                    m_n29.color = Color.gray;
                }
            }
            else
            {
                // An undecided fight hides the report button and both victory labels, but the
                // image colors are left as they were.
                m_n27.visible = false;
                m_n26.visible = false;
                m_n34.visible = false;
                m_n33.visible = false;
            
            }
            

		}

        private void OnClickEachBattleDetail()
        {
            EventDispatcher.TriggerEvent<HPAllianceTeamFightRet, AFDetailUnit>(Events.GuildEvents.GuildBattle.ReqFightReport, _baseInfo, _info);
        }
	}
}
