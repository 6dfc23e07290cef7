/** Auto Generated */

using FairyGUI;
using FairyGUI.Utils;
using UI.CommonUI;
using Assets.Scripts.GameLogic;
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;

namespace UI.shenshoujianglin
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_ShenShouJiangLin1 : GComponent
	{
		public const string URL = "ui://xu7r35l3j3h50";

        /// <summary>
        /// Static, so one flag is shared by every instance. OnBuyBeastClick sets it to true, and
        /// nothing in this class resets it.
        /// </summary>
        public static bool isInBuying = false;

		public GImage m_n44;
		public GImage m_n4;
		public GList m_n11;
		public GTextField m_n21;
		public GTextField m_n22;
		public GTextField m_n23;
		public GTextField m_n24;
		public GTextField m_n26;
		public GImage m_n27;
		public GImage m_n28;
		public GTextField m_n29;
		public UI_GouMaiAnNiu1 m_n45;
		public GComponent m_n51;
		public GMovieClip m_n52;

		public static UI_ShenShouJiangLin1 CreateInstance()
		{
			return (UI_ShenShouJiangLin1)UIPackage.CreateObject("shenshoujianglin", "神兽降临1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n44 = (GImage)GetChildAt(0);
			m_n4 = (GImage)GetChildAt(1);
			m_n11 = (GList)GetChildAt(2);
			m_n21 = (GTextField)GetChildAt(3);
			m_n22 = (GTextField)GetChildAt(4);
			m_n23 = (GTextField)GetChildAt(5);
			m_n24 = (GTextField)GetChildAt(6);
			m_n26 = (GTextField)GetChildAt(7);
			m_n27 = (GImage)GetChildAt(8);
			m_n28 = (GImage)GetChildAt(9);
			m_n29 = (GTextField)GetChildAt(10);
			m_n45 = (UI_GouMaiAnNiu1)GetChildAt(11);
			m_n51 = (GComponent)GetChildAt(12);
			m_n52 = (GMovieClip)GetChildAt(13);
		}

		/// <summary>
		/// Fills the cost and title texts, the featured beast icon and the reward list, then hooks
		/// the buy button. Each call should be paired with OnExit so the handler is not added
		/// twice.
		/// </summary>
		public void OnEnter()
		{
            m_n29.text = common.getLanguageString("@beastgift");
            m_n24.text = GameConfig.BuyBeastCost.ToString();
            m_n11.RemoveChildrenToPool();


			// Rewards are comma-separated entries whose '_' fields 1 and 2 are the goods id and
			// count. For example, the entry 1_2001_5 shows goods 2001 with count 5; field 0 is not
			// read.
			string[] temp = GameConfig.BeastGiftAwardStr.Split(new char[] { ',' });
            PageManager.ShowGoods(m_n51, 0, 0, false, true);
            // This is an `as` cast, so if m_n51 is not a UI_TuBiaoKuang2, showBeast is null and
            // the next line throws.
            var showBeast = (m_n51 as UI_TuBiaoKuang2);
            showBeast.m_n5.text = common.getLanguageString("@showbeastname");
            showBeast.m_nshop_8.text = "1";
            showBeast.m_n4.visible = false;
            // After the generic ShowGoods call, the label, count, quality frame (QualityImage
            // index 5) and icon are overwritten with fixed values.
            showBeast.m_n0.url = GameConfig.QualityImage[5];
            showBeast.m_n7.url = "ui://qlox7fsiqum1el";
            foreach (string s in temp)
			{
				string[] reward = s.Split('_');
				UI_TuBiaoKuang2 awardItem = (UI_TuBiaoKuang2)m_n11.AddItemFromPool();
				PageManager.ShowGoods(awardItem, int.Parse(reward[1]), int.Parse(reward[2]));
			}
            m_n45.onClick.Add(OnBuyBeastClick);
		}

		public void OnExit()
		{
            m_n45.onClick.Remove(OnBuyBeastClick);
		}


        /// <summary>
        /// Sets isInBuying before sending an HPActiveMountReq carrying GameConfig.BeastId.
        /// </summary>
        private void OnBuyBeastClick()
        {
            isInBuying = true;
            HPActiveMountReq reqPakcet = new HPActiveMountReq();
            reqPakcet.Id = GameConfig.BeastId;
            ServerProxy.Instance.SendPakcet(reqPakcet);
        }
	}
}
