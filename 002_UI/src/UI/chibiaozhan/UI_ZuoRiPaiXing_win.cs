/*
 * Shows last camp war's ranking in a window. ConstructFromXML binds the 25 children by index.
 * OnInit then fills the static labels, builds one pooled list row per entry of
 * CampWarManager.instance.LastCampWarRankInfo.RankInfo, shows the hang rewards, and wires the
 * close button. LastCampWarRankInfo must therefore be set before this window initializes;
 * UI_chibiAozhan_win opens it only when that list has entries.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.chibiaozhan
{
	public class UI_ZuoRiPaiXing_win :  WindowEx
	{
		public const string URL = "ui://3vke29njxi1pq";

		public GImage m_n11;
		public GImage m_n12;
		public GImage m_n13;
		public GTextField m_n14;
		public GComponent m_n15;
		public GImage m_n16;
		public GImage m_n17;
		public GImage m_n18;
		public GTextField m_n19;
		public GTextField m_n20;
		public GTextField m_n21;
		public GList m_n23;
		public GTextField m_n24;
		public GImage m_n9;
		public GImage m_n3;
		public GImage m_n0;
		public GImage m_n25;
		public GImage m_n4;
		public GImage m_n5;
		public GImage m_n6;
		public GTextField m_n7;
		public GTextField m_n8;
		public GTextField m_n26;
		public GTextField m_n27;
		public GTextField m_n28;

		public static UI_ZuoRiPaiXing_win CreateInstance()
		{
			return (UI_ZuoRiPaiXing_win)UIPackage.CreateObject("chibiaozhan","昨日排行_win");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Every cast here depends on the child order of the 昨日排行_win component, so reordering
			// its children in the package breaks these bindings.
			m_n11 = (GImage)GetChildAt(0);
			m_n12 = (GImage)GetChildAt(1);
			m_n13 = (GImage)GetChildAt(2);
			m_n14 = (GTextField)GetChildAt(3);
			m_n15 = (GComponent)GetChildAt(4);
			m_n16 = (GImage)GetChildAt(5);
			m_n17 = (GImage)GetChildAt(6);
			m_n18 = (GImage)GetChildAt(7);
			m_n19 = (GTextField)GetChildAt(8);
			m_n20 = (GTextField)GetChildAt(9);
			m_n21 = (GTextField)GetChildAt(10);
			m_n23 = (GList)GetChildAt(11);
			m_n24 = (GTextField)GetChildAt(12);
			m_n9 = (GImage)GetChildAt(13);
			m_n3 = (GImage)GetChildAt(14);
			m_n0 = (GImage)GetChildAt(15);
			m_n25 = (GImage)GetChildAt(16);
			m_n4 = (GImage)GetChildAt(17);
			m_n5 = (GImage)GetChildAt(18);
			m_n6 = (GImage)GetChildAt(19);
			m_n7 = (GTextField)GetChildAt(20);
			m_n8 = (GTextField)GetChildAt(21);
			m_n26 = (GTextField)GetChildAt(22);
			m_n27 = (GTextField)GetChildAt(23);
			m_n28 = (GTextField)GetChildAt(24);
		}
        protected override void OnInit(){
            base.OnInit();
			InitUI();
			// m_n15 serves as the close button.
			m_n15.onClick.Add(OnCloseBtnClick);
        }
        private void OnCloseBtnClick(EventContext context){
            // The name passed here must match the name used to open the window.
            UIManager.Instance.CloseWindow("UI_ZuoRiPaiXing_win");
        }
        private void InitUI()
        {
			InitLanguage ();
			// Rows go back to the pool before new ones are added, so a second InitUI call does not
			// duplicate them.
			m_n23.RemoveChildrenToPool ();
			foreach (var item in CampWarManager.instance.LastCampWarRankInfo.RankInfo) {
				// The list's item type must be UI_yipaimingzi; rank goes to m_n0, name to m_n1,
				// kill count to m_n5 and reputation to m_n3.
				UI_yipaimingzi rank = m_n23.AddItemFromPool () as UI_yipaimingzi;
				rank.m_n0.text = item.Rank.ToString ();
				rank.m_n1.text = item.PlayerName;
				rank.m_n5.text = item.MultiKillQty.ToString ();
				rank.m_n3.text = item.Reputation.ToString ();
			}
			// Each reward reads as the number, a space, then the localized unit, for example 300
			// followed by the @CampPrestige text.
			m_n27.text = CampWarManager.instance.LastCampWarRankInfo.HangReputation + " " + common.getLanguageString ("@CampPrestige");
			m_n28.text = CampWarManager.instance.LastCampWarRankInfo.HangGold + " " + common.getLanguageString ("@Coin");
        }
        private void InitLanguage(){
			m_n14.text = common.getLanguageString ("@RankingList");
			m_n7.text = common.getLanguageString ("@wushu");
			m_n8.text = common.getLanguageString ("@wei");
			m_n19.text = common.getLanguageString ("@Rank");
			m_n20.text = common.getLanguageString ("@NameWithoutColon");
			m_n21.text = common.getLanguageString ("@Kill");
			m_n24.text = common.getLanguageString ("@CampPrestige");
			m_n26.text = common.getLanguageString ("@zuorizhanchangshouy");
        }
	}
}
