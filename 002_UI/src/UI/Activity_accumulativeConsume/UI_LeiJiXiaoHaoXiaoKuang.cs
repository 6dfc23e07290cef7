/*
 * Shows one tier row of the cumulative-consumption activity. setData writes the required total,
 * fills the reward list from the tier's '_'-separated award strings, and sets the claim button's
 * label and enabled state from the given state. Clicking the button asks AcitivityService to claim
 * the stored tier id.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;

namespace UI.Activity_accumulativeConsume
{
    public class UI_LeiJiXiaoHaoXiaoKuang : GButton
    {
        public const string URL = "ui://s1wceum4w5ou3";

        public GImage m_n49;
        public GTextField m_n3;
        public GList m_n46;
        public GComponent m_n48;
        public GTextField m_n32;

        public static UI_LeiJiXiaoHaoXiaoKuang CreateInstance()
        {
            return (UI_LeiJiXiaoHaoXiaoKuang)UIPackage.CreateObject("Activity_accumulativeConsume", "累计消耗小框");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n49 = (GImage)this.GetChildAt(0);
            m_n3 = (GTextField)this.GetChildAt(1);
            m_n46 = (GList)this.GetChildAt(2);
            m_n48 = (GComponent)this.GetChildAt(3);
            m_n32 = (GTextField)this.GetChildAt(4);
        }

        /// <summary>
        /// Tier id kept from the last setData call, so the click handler knows which award to
        /// claim.
        /// </summary>
        int awardCfgID;

        public void setData(int awardCfgID, AccConsumeData accData, int state)
        {
            m_n32.text = common.getLanguageString("@Receive");
            this.awardCfgID = awardCfgID;
            m_n3.text = common.getLanguageString("@AccumulativeConsumeItem", accData.sum);
            // Items go back to the pool first, so a reused row shows only the current tier's
            // rewards.
            m_n46.RemoveChildrenToPool();
			((GComponent)m_n46).scrollPane.bouncebackEffect = false;
            for (int i = 0; i < accData.awards.Count; i++)
            {
                // The second field is parsed as an item id and, together with the third, is passed
                // to ShowGoods; the first field is not read here.
                var goodsparma = accData.awards[i].Split('_');
                var goodsTu = m_n46.AddItemFromPool("ui://2281r6gsq5733l") as UI.CommonUI.UI_TuBiaoKuang2;
                var item = ItemManager.getItemCfgById(int.Parse(goodsparma[1]));
                PageManager.ShowGoods(goodsTu, int.Parse(goodsparma[1]), int.Parse(goodsparma[2]));
            }


            m_n32.text = common.getLanguageString("@Draw");
            // State -1 (not reached) and state 1 (already claimed) both disable the button, and 0
            // enables it. Any other value leaves the enabled flag unchanged.
            if (state == -1)
            {
                m_n48.enabled = false;
            }
			else if(state == 1)
            {
                m_n32.text = common.getLanguageString("@HasDraw");
                m_n48.enabled = false;
            }
            else if (state == 0)
            {
                m_n48.enabled = true;
            }
            m_n48.onClick.Add(OnItemClick);
        }

        private void OnItemClick()
        {
			AcitivityService.Instance.GetAccConsumeAward(awardCfgID);
        }
    }
}
