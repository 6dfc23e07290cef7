/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Game;
using ProtoFiles;

namespace UI.haoyou
{
	/// <summary>
	/// One row of the friend list, filled by Init from a FriendItem; instances are taken from and
	/// returned to the list's pool.
	/// </summary>
	public class UI_yipaimingzi : GComponent
    {

        /// <summary>
        /// The item from the latest Init; onFriendClick reads its PlayerId, so Init must run before
        /// the row can be clicked.
        /// </summary>
        public FriendItem itemInfo;
		public const string URL = "ui://lgoe0exsqwwb2";

		public GImage m_n6;
		public GImage m_n4;
		public GTextField m_n0;
		public GTextField m_n1;
		public GTextField m_n2;
		public GTextField m_n3;
		public GTextField m_n5;
		public GImage m_n8;

		public static UI_yipaimingzi CreateInstance()
		{
			return (UI_yipaimingzi)UIPackage.CreateObject("haoyou", "yipaimingzi");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n6 = (GImage)this.GetChildAt(0);
			m_n4 = (GImage)this.GetChildAt(1);
			m_n0 = (GTextField)this.GetChildAt(2);
			m_n1 = (GTextField)this.GetChildAt(3);
			m_n2 = (GTextField)this.GetChildAt(4);
			m_n3 = (GTextField)this.GetChildAt(5);
			m_n5 = (GTextField)this.GetChildAt(6);
			m_n8 = (GImage)this.GetChildAt(7);
		}

        public void Init(FriendItem item,int pos)
        
        {
            onClick.Add(onFriendClick);
            int id = item.PlayerId;
            itemInfo = item;
            // pos is zero-based, so the first sorted entry shows 1.
            m_n0.text = (pos+1).ToString() ;
            m_n5.text = item.Level.ToString();
            int roleId = item.RoleId;
            m_n2.text = RoleData.GetProfessionNameByRoleId(roleId);
            m_n3.text = item.FightValue.ToString();
            m_n1.text = item.Name;
            // The row for the local player's own id is drawn in green and every other row in
            // yellow. Both branches set all five text colors, so a pooled row never keeps the
            // color from its earlier use.
            if (item.PlayerId==ServerDataManager.instance.mUserPlayerInfo.PlayerId)
            {
                m_n0.color = Color.green;
                m_n1.color = Color.green;
                m_n2.color = Color.green;
                m_n3.color = Color.green;
                m_n5.color = Color.green;
            }
            else
            {
                m_n0.color = Color.yellow;
                m_n1.color = Color.yellow;
                m_n2.color = Color.yellow;
                m_n3.color = Color.yellow;
                m_n5.color = Color.yellow;
            }
        }


        public void onFriendClick()
        {
            LoggerHelper.Debug("go to ViewPlayer");
            int playerId =  itemInfo.PlayerId;
            // Opens the info page for the PlayerId stored by the latest Init.
            PageManager.ShowOtherPlayerInfo(playerId);
        }

        public override void Dispose()
        {
            
            base.Dispose();
        }
    }

}
