/*
 * A card for one elite stage in the paged list. InitUi stores the config and fills the icon, name,
 * level and previous-stage text. It also picks the locked or unlocked controller state and wires a
 * click that opens the stage window, passing the config through EliteWindowInit once that window
 * is open. GetMyData returns the stored config, which the list window reads for its stage name and
 * level text.
 */
using FairyGUI;
using FairyGUI.Utils;
using UI;
using Welrovo.GameData;
using Welrovo.Util;

namespace UI.tiaozhanmingjiang
{
	public class  UI_xiaokuang : GComponent
	{
		
		public const string URL = "ui://4fj4tevdrwce17";

		public Controller m_c1;
		public GImage  m_n19;
		public GTextField  m_n6;
		public GLoader  m_n13;
		public GComponent  m_n14;
		public GTextField  m_n15;
		public GTextField  m_n16;
		public GImage  m_n20;
		public GImage  m_n21;
		public GTextField  m_n22;
		public GTextField  m_n23;
		public GImage  m_n27;
		public GTextField  m_n29;
		private EliteMapCfgData infoData;
		public static UI_xiaokuang CreateInstance()
		{
			return (UI_xiaokuang)UIPackage.CreateObject("tiaozhanmingjiang", "xiaokuang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = this.GetControllerAt(0);
			m_n19 = (GImage)this.GetChildAt(0);
			m_n6 = (GTextField)this.GetChildAt(1);
			m_n13 = (GLoader)this.GetChildAt(2);
			m_n14 = (GComponent)this.GetChildAt(3);
			m_n15 = (GTextField)this.GetChildAt(4);
			m_n16 = (GTextField)this.GetChildAt(5);
			m_n20 = (GImage)this.GetChildAt(6);
			m_n21 = (GImage)this.GetChildAt(7);
			m_n22 = (GTextField)this.GetChildAt(8);
			m_n23 = (GTextField)this.GetChildAt(9);
			m_n27 = (GImage)this.GetChildAt(10);
			m_n29 = (GTextField)this.GetChildAt(11);
		}

		public void InitUi(EliteMapCfgData infoCfgData)
		{
			infoData = infoCfgData;
			m_n15.text = common.getLanguageString("@Challengeing");
			m_n13.url = EliteBossImage.GetEliteBossBigIconUrlbyName(infoCfgData.name);
			m_n29.text = infoCfgData.name;
			m_n16.text = common.getLanguageString("@MyLevel", infoCfgData.monsterLevel);
			// A non-zero (mapId - 1) % 10 means a preceding stage exists in the same block of ten.
			// mapId 13 gives 2, so stage 12's name is shown; mapIds 1, 11 and 21 give 0, so the
			// text is not set.
			var tempMapId = (infoData.mapId-1)%10;
			if (tempMapId != 0)
			{
				var tempData = GameData<EliteMapCfgData>.dataMap[infoData.mapId-1];
				m_n23.text = common.getLanguageString("@winOver", tempData.name);
			}
			// IsMapLock true selects controller index 1, which the click handler treats as locked.
			if (EliteMapManager.instance.IsMapLock(infoCfgData.levelLimit, infoCfgData.mapId))
			{
				m_c1.SetSelectedIndex(1);
			}
			else
			{
				m_c1.SetSelectedIndex(0);
			}
			m_n14.onClick.Add(() =>
			{
				// Clicks on a locked card do nothing.
				if (m_c1.selectedIndex == 1)
				{
					return ;
				}
				UIManager.Instance.OpenWindow("UI_tiaozhanmingjiangfuben_win", WindowType.CenterScreenWindow, () =>
					{
						EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.EliteWindowInit, infoData);
					});
			});
		}

		public EliteMapCfgData GetMyData()
		{
			return infoData;
		}
	}
}
