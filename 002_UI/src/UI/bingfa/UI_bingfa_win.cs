/*
 * A window listing a mercenary's halos. An InitMercenaryHalo event carrying a role id looks up the
 * role, picks one of six halo groups from its ItemId, and fills m_n38 with pooled UI_bingfaleibie
 * rows, one for each halo id in the group. The help and close buttons and the event listener are
 * added in OnInit and removed in Dispose.
 */
using System.Collections.Generic;
using Welrovo.GameData;
using Welrovo.Game;
using ProtoFiles;
using Welrovo.Util;
using FairyGUI;

using UnityEngine;
 

namespace UI.bingfa
{
	public class UI_bingfa_win : WindowEx
	{
		public const string URL = "ui://knjceh3cn1kt1";
        public Controller m_c1;
		public GImage m_n41;
		public GTextField m_n1;
		public GList m_n38;
		public GComponent m_n40;
		public GComponent m_n42;
        private RoleInfo _roleInfo;
        private List<int> _groupMap;
        private int _haloID;

		public static UI_bingfa_win CreateInstance()
		{
			return (UI_bingfa_win)UIPackage.CreateObject("bingfa", "bingfa_win");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
            m_c1 = this.GetControllerAt(0);
			m_n41 = (GImage)this.GetChildAt(0);
			m_n1 = (GTextField)this.GetChildAt(1);
			m_n38 = (GList)this.GetChildAt(2);
			m_n40 = (GComponent)this.GetChildAt(3);
			m_n42 = (GComponent)this.GetChildAt(4);
		}


        protected override void OnInit()
        {
            m_n42.onClick.Add(OnClickHelpBtn);
            EventDispatcher.AddEventListener<int>(Events.UIEvents.Mercenary.InitMercenaryHalo, InitInfo);
            m_n1.text = common.getLanguageString("@MercenaryHalo");
            m_n40.onClick.Add(OnClickClose);
            // The list starts empty until InitInfo fills it.
            m_n38.RemoveChildren();
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n42.onClick.Remove(OnClickHelpBtn);
            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Mercenary.InitMercenaryHalo, InitInfo);
            m_n40.onClick.Remove(OnClickClose);
        }

        private void OnClickHelpBtn()
        {
            PageManager.ShowHelpWindow("HelpMercenaryHalo", false);
        }

        private void InitInfo(int roleID)
        {
            _roleInfo = ServerDataManager.instance.getRoleInfoById(roleID);
            // ItemId values 7 to 12 select the six groups; any other value leaves _groupMap as the
            // previous call set it.
            switch (_roleInfo.ItemId)
            {
                case 7:
                    _groupMap = MercenaryHaloManager.Instance.WGroup;
                    break;
                case 8:
                    _groupMap = MercenaryHaloManager.Instance.HGroup;
                    break;
                case 9:
                    _groupMap = MercenaryHaloManager.Instance.MGroup;
                    break;
                case 10:
                    _groupMap = MercenaryHaloManager.Instance.WGroup2;
                    break;
                case 11:
                    _groupMap = MercenaryHaloManager.Instance.HGroup2;
                    break;
                case 12:
                    _groupMap = MercenaryHaloManager.Instance.MGroup2;
                    break;
                default:
                    break;
            }
            // Rows return to the pool so that AddItemFromPool reuses them; the "as" cast assumes
            // the list's item resource is UI_bingfaleibie.
            m_n38.RemoveChildrenToPool();
            for (int i = 0; i < _groupMap.Count; i++)
            {
                UI_bingfaleibie item = m_n38.AddItemFromPool() as UI_bingfaleibie;
                // Each row gets the halo id, the role id and the role's star level, which decides
                // whether the row is locked.
                item.OnInit(_groupMap[i], roleID, _roleInfo.StarLevel);
            }
        }

        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_bingfa_win");
        }
	}
}
