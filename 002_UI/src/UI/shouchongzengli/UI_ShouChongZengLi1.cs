/** Auto Generated */

using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Game;
using UI.CommonUI;
using Assets.Scripts.GameLogic;

namespace UI.shouchongzengli
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_ShouChongZengLi1 : GComponent
	{
		public const string URL = "ui://xi61tb4ij3h50";

		public GImage m_n16;
		public GImage m_n17;
		public GImage m_n1;
		public GImage m_n3;
		public GTextField m_n4;
		public GComponent m_n24;
		public GTextField m_n25;
		public GList m_n30;
		public GImage m_n33;
		public GImage m_n35;
		public GTextField m_n36;
		public GImage m_n44;
		public GLoader m_n45;

		public static UI_ShouChongZengLi1 CreateInstance()
		{
			return (UI_ShouChongZengLi1)UIPackage.CreateObject("shouchongzengli", "ShouChongZengLi1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n16 = (GImage)GetChildAt(0);
			m_n17 = (GImage)GetChildAt(1);
			m_n1 = (GImage)GetChildAt(2);
			m_n3 = (GImage)GetChildAt(3);
			m_n4 = (GTextField)GetChildAt(4);
			m_n24 = (GComponent)GetChildAt(5);
			m_n25 = (GTextField)GetChildAt(6);
			m_n30 = (GList)GetChildAt(7);
			m_n33 = (GImage)GetChildAt(8);
			m_n35 = (GImage)GetChildAt(9);
			m_n36 = (GTextField)GetChildAt(10);
			m_n44 = (GImage)GetChildAt(11);
			m_n45 = (GLoader)GetChildAt(12);
		}

        public void OnEnter()
        {
            // 初始化奖励
            string[] temp = GameConfig.FirstRechargeAwardStr.Split(new char[] { ',' });
            // Clearing first keeps repeated OnEnter calls from stacking duplicate reward rows.
            m_n30.RemoveChildren();
            if (m_n30.numChildren == 0)
            {

                foreach (string award in temp)
                {
                    // Each entry uses the same '_' layout as other reward strings: field 1 is the
                    // goods id and field 2 is the count.
                    string[] reward = award.Split('_');
                    // The cast requires the list's item resource to be a UI_TuBiaoKuang1.
                    UI_TuBiaoKuang1 awardItem = (UI_TuBiaoKuang1)m_n30.AddItemFromPool();
                    PageManager.ShowGoods(awardItem, int.Parse(reward[1]), int.Parse(reward[2]));
                }
            }
            m_n4.text = common.getLanguageString("@Activityshoucong");
            // Added on each OnEnter and removed in OnExit, so the two calls must stay paired.
            m_n24.onClick.Add(OnRecharge);
            m_n45.url = "ui://tlfwac46ju891m";
        }

        public void OnExit()
        {
            m_n24.onClick.Remove(OnRecharge);
        }

        private void OnRecharge()
        {
            // The recharge button opens UI_ChongZhi_win.
            UIManager.Instance.OpenWindow("UI_ChongZhi_win", false, true);
        }

	}
}
