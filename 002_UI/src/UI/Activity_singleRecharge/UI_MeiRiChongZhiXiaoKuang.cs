/*
 * Fills one row of a reward-tier list. setData shows the tier's recharge amount, rebuilds its
 * reward icons, enables the claim button according to state and keeps awardCfgID, so that a click
 * claims that tier through AcitivityService.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Util;
using UI.CommonUI;
using UnityEngine;


namespace UI.Activity_singleRecharge
{
	public class UI_MeiRiChongZhiXiaoKuang : GComponent
	{
		public const string URL = "ui://tauozphlpc0u3";

		public GImage m_n49;
		public GTextField m_n3;
		public GList m_n46;
		public GComponent m_n48;
		public GTextField m_n32;

        private int awardCfgID;

		public static UI_MeiRiChongZhiXiaoKuang CreateInstance()
		{
			return (UI_MeiRiChongZhiXiaoKuang)UIPackage.CreateObject("Activity_singleRecharge","每日充值小框");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n49 = (GImage)GetChildAt(0);
			m_n3 = (GTextField)GetChildAt(1);
			m_n46 = (GList)GetChildAt(2);
			m_n48 = (GComponent)GetChildAt(3);
			m_n32 = (GTextField)GetChildAt(4);
		}

        /// <summary>
        /// Each award string needs at least three '_'-separated parts, with numeric second and
        /// third parts used as item id and count; otherwise the index or int.Parse throws. Old
        /// icons return to the pool first, so a reused row does not keep them.
        /// </summary>
        public void setData( int awardCfgID,SingleRechageData accData, int state) { 
            //状态可能性 -1 未达成 0可领取领取 1已经领取

            this.awardCfgID = awardCfgID;
            m_n3.text = common.getLanguageString("@DailyOnceRechargeItem",accData.singleRecharge);
            m_n46.RemoveChildrenToPool();
            (m_n46 as GComponent).scrollPane.bouncebackEffect = false;
            for (int i = 0; i < accData.awards.Count;i++ )
            {
                string[] awardInfo = accData.awards[i].Split('_');

                UI_TuBiaoKuang2 item = m_n46.AddItemFromPool(UI_TuBiaoKuang2.URL) as UI_TuBiaoKuang2;
                ItemData cfgItem = ItemManager.getItemCfgById(int.Parse(awardInfo[1]));
                PageManager.ShowGoods(item, int.Parse(awardInfo[1]), int.Parse(awardInfo[2]), true,true);
                   
            }

            // The label is reset before the state check so a reused row that showed @HasDraw gets
            // the default label back. A state other than -1, 0 or 1 leaves m_n48.enabled
            // unchanged.
            m_n32.text = common.getLanguageString("@Draw");

            //状态可能性 -1 未达成 0可领取领取 1已经领取
            if (state == -1)
            {
                m_n48.enabled = false;
            }
            else if(state == 1 )
            {
                m_n48.enabled = false;
                m_n32.text = common.getLanguageString("@HasDraw");
            }
            else if (state == 0)
            {
                m_n48.enabled = true;
            }
            m_n48.onClick.Add(OnItemClick);
        }

        private void OnItemClick() { 
            AcitivityService.Instance.getSingleRechargeAwards(awardCfgID);
        }
	}
}
