/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Util;
using Welrovo.GameData;
using Welrovo.Game;
using ProtoFiles;

namespace UI.haoyou
{
	/// <summary>
	/// One recommendation row: it shows a player's name, id, face icon, level and power, and sends
	/// an add-friend request when its add button is clicked.
	/// </summary>
	public class UI_zaixiantuijianxiaokuang : GComponent
    {
        FriendRecommendItem RecommendItemInfo;
		public const string URL = "ui://lgoe0exsqwwba";

		public GImage m_n5;
		public GImage m_n0;
		public GTextField m_n19;
		public GComponent m_n16;
		public GTextField m_n3;
		public GTextField m_n4;
		public GTextField m_n6;
		public GTextField m_n9;
		public GImage m_n11;
		public GTextField m_n12;
		public GLoader m_n18;

		public static UI_zaixiantuijianxiaokuang CreateInstance()
		{
			return (UI_zaixiantuijianxiaokuang)UIPackage.CreateObject("haoyou", "zaixiantuijianxiaokuang");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n5 = (GImage)this.GetChildAt(0);
			m_n0 = (GImage)this.GetChildAt(1);
			m_n19 = (GTextField)this.GetChildAt(2);
			m_n16 = (GComponent)this.GetChildAt(3);
			m_n3 = (GTextField)this.GetChildAt(4);
			m_n4 = (GTextField)this.GetChildAt(5);
			m_n6 = (GTextField)this.GetChildAt(6);
			m_n9 = (GTextField)this.GetChildAt(7);
			m_n11 = (GImage)this.GetChildAt(8);
			m_n12 = (GTextField)this.GetChildAt(9);
			m_n18 = (GLoader)this.GetChildAt(10);
		}
        public void Init(FriendRecommendItem item)
        {
            // Restores the add button and m_n6, which SetAddButtonFalse may have hidden during an
            // earlier use of this pooled row.
            m_n16.visible = true;
            m_n6.visible = true;
            RecommendItemInfo = item;
            m_n16.onClick.Add(onAddClick);
            m_n9.text = item.FightValue.ToString();
            PlayerTitleData titleData = PlayerTitleData.GetTitleById(item.TitleId);
            // The name and the player id go on two lines, as in "Name\n[ID:123]".
            m_n3.text = item.Name + "\n[ID:" + item.PlayerId + "]";
            m_n18.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(item.RoleId);
            m_n12.text = common.getLanguageString("@LevelInfo", item.Level);
            // Drops any SetAddButtonFalse listener left from this row's earlier use, so only rows
            // clicked since their latest Init react to an add reply.
            EventDispatcher.RemoveEventListener(Events.UIEvents.SetAddButtonFalse, SetAddButtonFalse);
            m_n4.text = common.getLanguageString("@Fighting");
        }
        


        public override void Dispose()
        {
            m_n16.onClick.Remove(onAddClick);
            base.Dispose();
        }

        public void onAddClick()
        {
            // Registers before sending so that this row hides its add controls when
            // UI_haoyou.OnAddFriendRecv fires SetAddButtonFalse. The event carries no id, so every
            // row with a pending listener hides at that moment.
            EventDispatcher.AddEventListener(Events.UIEvents.SetAddButtonFalse, SetAddButtonFalse);
            LoggerHelper.Debug("add is click");
            SendAddFriend();
        }

        public void SetAddButtonFalse()
        {
            m_n16.visible = false;
            m_n6.visible = false;
        }

        public void SendAddFriend()
        {
            HPFriendAdd msg = new HPFriendAdd();
            // Uses the PlayerId stored by Init.
            msg.TargetId = RecommendItemInfo.PlayerId;
            Welrovo.Game.ServerProxy.Instance.SendPakcet(msg);
            LoggerHelper.Debug("send Deleta Success!");
        }

    }
}
