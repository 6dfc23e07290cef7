/*
 * One row of the cumulative recharge list. setData records the tier's config id, fills the title
 * from the tier's sum, rebuilds the award icons from the tier's award strings and sets the claim
 * button from the state that UI_AccumulativeRecharge computes. Clicking the button sends the
 * recorded id to AcitivityService.getAccRechargeAwards.
 */
using System;
using Welrovo.Util;
using FairyGUI;
using Welrovo.GameData;
using ProtoBuf;
using UI.CommonUI;
namespace UI.Activity_accumulativeRecharge
{
    public class UI_MeiRiFanLiXiaoKuang : GComponent
    {
        public GImage m_n49;
		public GTextField m_n3;
		public GList m_n46;
		public GComponent m_n48;
		public GTextField m_n32;
        /// <summary>
        /// Kept from setData so that OnItemClick claims the tier this row currently shows; a pooled
        /// row gets a new value when it is reused.
        /// </summary>
        private int awardCfgID;


        public const string URL = "ui://tk8862nzopdz1";

        public static UI_MeiRiFanLiXiaoKuang CreateInstance()
        {
            return (UI_MeiRiFanLiXiaoKuang)UIPackage.CreateObject("Activity_accumulativeRecharge", "每日返利小框");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_n49 =(GImage) this.GetChildAt(0);
            m_n3 =(GTextField) this.GetChildAt(1);
            m_n46 =(GList) this.GetChildAt(2);
            m_n48 =(GComponent) this.GetChildAt(3);
            m_n32 =(GTextField) this.GetChildAt(4);
        }

        public void setData(int awardCfgID, AccRechageData accData,int state) 
        {
            m_n32.text = common.getLanguageString("@Receive");
            this.awardCfgID = awardCfgID;
            // The format arguments are the sum and the sum integer-divided by 300; for example,
            // sum 1000 passes 1000 and 3.
            m_n3.text = common.getLanguageString("@AccumulativeRechargeItem",accData.sum,accData.sum/300);
            m_n46.RemoveChildrenToPool();
            m_n46.scrollPane.bouncebackEffect = false;
            for(int i =0;i<accData.awards.Count;i++)
            {
                // Each award string needs at least three '_'-separated fields. Field 1 is parsed
                // as the item id and field 2 as the count for ShowGoods, so "a_1001_5" shows item
                // 1001 with count 5. A non-numeric field makes int.Parse throw.
                string[] data = accData.awards[i].Split('_');
                UI_TuBiaoKuang2 goodsItem = m_n46.AddItemFromPool("ui://2281r6gsq5733l") as UI_TuBiaoKuang2;
                ItemData itemData = ItemManager.getItemCfgById(int.Parse(data[1]));
                PageManager.ShowGoods(goodsItem,int.Parse(data[1]),int.Parse(data[2]),true,true);

            }
            m_n32.text = common.getLanguageString("@Draw");
            // 1 disables the button and switches the label, -1 only disables the button, and 0
            // enables it.
            if(state==-1)
            {
                m_n48.enabled=false;
            }
            else if(state==1)
            {
                m_n48.enabled=false;
                m_n32.text = common.getLanguageString("@HasDraw");
            }
            else if(state == 0)
            {
                m_n48.enabled = true;
            }

            m_n48.onClick.Add(OnItemClick);
        }

        private void OnItemClick()
        {
            AcitivityService.Instance.getAccRechargeAwards(awardCfgID);
        }
    }
}
