/*
 * Drives one exchange entry in the credits shop. initUi stores its RouletteExchangeData, shows the
 * cost and reward, and wires the button. RefreshUi enables the button only while the player's
 * current credits cover the cost. A click hands the stored data to DuiHuanAction, which the owning
 * window sets.
 */
using System;
using FairyGUI;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;

namespace UI.Activity_RoulettePage
{
	public partial class UI_Kuang : GComponent
	{
        public Action<RouletteExchangeData> DuiHuanAction;
        RouletteExchangeData data1;

        public void initUi(RouletteExchangeData data)
        {
            data1 = data;
            m_n42.text = data.costCredits.ToString();
            // exchangeItems is split on '_', with parts 1 and 2 read as item id and count;
            // "x_12_3" shows item 12 with count 3. Fewer than three parts throws
            // IndexOutOfRangeException.
            var items = data.exchangeItems.Split('_');

            PageManager.ShowGoods(m_n8, int.Parse(items[1]), int.Parse(items[2]), true, true);

            m_n37.onClick.Add(OnDuiHuanClick);
            RefreshUi();
        }
        /// <summary>
        /// Needs initUi first, because data1 is read here. Example: 50 credits against a cost of 50
        /// enables the button, and 49 disables it.
        /// </summary>
        public void RefreshUi()
        {
            if (ActivityModel.instance.rouletteModel.curCredits>=data1.costCredits)
            {
                this.m_n37.enabled = true;
            }
            else
            {
                this.m_n37.enabled = false;
            }
        }
        void OnDuiHuanClick()
        {
            if (DuiHuanAction!=null)
            {
                DuiHuanAction(data1);
            }
        }
	}
}
