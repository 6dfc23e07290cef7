/*
 * Shows one multi-elite map card and handles its detail and challenge buttons. setData must run
 * first, because it stores the MultiWarData that both click handlers read and it wires those
 * handlers. The challenge handler refuses when no runs are left today or when the role level is
 * below the map's level. If the player is already in a room, it compares that room's elite id with
 * this map and either offers to quit or rejoins. If the player is not in a room, it requests the
 * map's room list.
 */
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Game;
using ProtoBuf;
using ProtoFiles;
using LitJson;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;

namespace UI.tuanzhan
{
	public class UI_XiaoKuang : FairyGUI.GComponent
	{
		public const string URL = "ui://tx5uplpbjauk2";

		public GImage m_n21;
		public GLoader m_n6;
		public GImage m_n23;
		public GImage m_n0;
		public GImage m_n5;
		public GImage m_n2;
		public GTextField m_n7;
		public GImage m_n17;
		public GComponent m_n10;
		public GTextField m_n13;
		public GTextField m_n22;    
		public GTextField m_n24;
		public GComponent m_n26;
		/// <summary>
		/// This is null until setData runs, and both click handlers dereference it.
		/// </summary>
		private MultiWarData data;

		public UI_XiaoKuang()
		{
		}

		public static UI_XiaoKuang CreateInstance()
		{
			return (UI_XiaoKuang)UIPackage.CreateObject("tuanzhan","小框");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n21 = (GImage)this.GetChildAt(0);
			m_n6 = (GLoader)this.GetChildAt(1);
			m_n23 = (GImage)this.GetChildAt(2);
			m_n0 = (GImage)this.GetChildAt(3);
			m_n5 = (GImage)this.GetChildAt(4);
			m_n2 = (GImage)this.GetChildAt(5);
			m_n7 = (GTextField)this.GetChildAt(6);
			m_n17 = (GImage)this.GetChildAt(7);
			m_n10 = (GComponent)this.GetChildAt(8);
			m_n13 = (GTextField)this.GetChildAt(9);
			m_n22 = (GTextField)this.GetChildAt(10);
			m_n24 = (GTextField)this.GetChildAt(11);
			m_n26 = (GComponent)this.GetChildAt(12);
		}

		public void setData(MultiWarData data)
		{
			this.data = data;
			m_n22.text = common.getLanguageString("@SeeDetails");
			(m_n26.GetChildAt(1) as GTextField).text = common.getLanguageString("@ManyPeopleMapTitle");
			m_n7.text = data.name;
            m_n13.text = common.getLanguageString("@MultiEliteNeedLevelStr", data.level);
			m_n24.text = common.getLanguageString("@ManyPeopleMapWithBarText");
			// The icon name is looked up as an item in the map package.
			m_n6.url = UIPackage.GetItemURL("map", data.icon);
			m_n6.SetScale(1.8f, 1.8f);
			m_n26.onClick.Add(onChallengeClick);
			m_n10.onClick.Add(onDetailClick);
		}

		void onDetailClick()
		{
			MultiEliteDataManger.instance.mapId = data.id;
			UIManager.Instance.OpenWindow("UI_ChaKanXiangQing_win", WindowType.CenterScreenWindow, null, false, false, false);
		}

		void onChallengeClick()
		{
			int maxCount = MultiEliteDataManger.instance.mapInfo.TodayLeftTimes; 
			if (maxCount <= 0)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@MultiEliteNoLeftTimes"));
				return;
			}
			int needLevel = data.level;
			if (ServerDataManager.instance.mUserRoleInfo.Level < needLevel)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@MultiEliteLevelNotEnough"));
				return;
			}
			// It is stored before the room check, so it is set on every path that passes the two
			// guards.
			MultiEliteDataManger.instance.eliteId = data.id;
			int roomId = MultiEliteDataManger.instance.mapInfo.InServerRoomId;
			if (roomId != 0)
			{
				// Integer division takes the elite id from the room id; for example, room 30017
				// gives 3.
				int eliteId = roomId / 10000;
				if (data.id != eliteId)
				{
					string title = common.getLanguageString("@MultiEliteQuitNowEliteTitle");
					string msg = common.getLanguageString("@MultiEliteQuitNowEliteMsg", GameData<MultiWarData>.dataMap[eliteId].name);
					// Confirm only quits the current room and does not join this map, and cancel
					// does nothing.
					UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, title, msg, () =>
					{
						MultiEliteDataManger.instance.quitRoom();
					}, () =>
					{
					});
				}
				else
				{
					MultiEliteDataManger.instance.joinMultiEliteRoom(false, eliteId, roomId);
				}
			}
			else
			{
				MultiEliteDataManger.instance.getRoomListInfo(data.id, 1, 10);
				// This flag is set only on the path where the player is not in a room.
				MultiEliteDataManger.instance.isEnterRoomFromElite = true;
			}
		}
	}
}
