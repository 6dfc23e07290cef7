/*
 * One row of a cumulative login reward list. setData stores the tier's day count, puts it in the
 * title, rebuilds the award icons from the '_'-separated award strings and sets the claim button
 * from state. Clicking the button asks AcitivityService.GetLoginAwards for that day count.
 */
using System;
using Welrovo.Util;
using FairyGUI;
using Welrovo.GameData;
using ProtoBuf;
using UI.CommonUI;

namespace UI.Activity_cumulativeLogin
{
    public class UI_LeiJiDengLuXiaoKuang : GComponent
    {
        public GImage m_n49;
        public GTextField m_n3;
        public GList m_n46;
        public GComponent m_n48;
        public GTextField m_n32;
        /// <summary>
        /// Claim key for OnItemClick; requests are keyed by the tier's day count rather than by a
        /// config id.
        /// </summary>
        int day = 0;

        public const string URL = "ui://sya0yfbume5g1";

        public static UI_LeiJiDengLuXiaoKuang CreateInstance()
        {
            return (UI_LeiJiDengLuXiaoKuang)UIPackage.CreateObject("Activity_cumulativeLogin", "累计登陆小框");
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
        /// state defaults to 0, so callers that omit it get an enabled claim button.
        /// </summary>
        public void setData(AccLoginData loginData, int state = 0)
        {
            day = loginData.days;
            m_n3.text = common.getLanguageString("@CumulativeLandingReward", day);
            m_n46.RemoveChildrenToPool();
            m_n46.scrollPane.bouncebackEffect = false;
            for (int i = 0; i < loginData.awards.Count; i++)
            {
                // Fields 1 and 2 are parsed as item id and count, so "a_2001_3" shows item 2001
                // with count 3. A string with fewer than three fields throws
                // IndexOutOfRangeException.
                string[] data = loginData.awards[i].Split('_');
                UI_TuBiaoKuang2 goodsItem = m_n46.AddItemFromPool("ui://2281r6gsq5733l") as UI_TuBiaoKuang2;
                ItemData itemData = ItemManager.getItemCfgById(int.Parse(data[1]));
                PageManager.ShowGoods(goodsItem, int.Parse(data[1]), int.Parse(data[2]), true, true);

            }

            m_n32.text = common.getLanguageString("@Draw");
            // -1 disables the button, 1 disables it and switches the label, and 0 enables it.
            if (state == -1)
            {
                m_n48.enabled = false;
            }
            else if (state == 1)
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

        private void OnItemClick()
        {
            AcitivityService.Instance.GetLoginAwards(day);
        }
    }
}
