using System;
using System.Collections.Generic;

using ProtoFiles;
using Welrovo.GameData;
using Welrovo.Util;

namespace Welrovo.Game
{
    /// <summary>
    /// The player's titles as the server syncs them (HPTitleInfoSyncS): which titles of the
    /// PlayerTitle table are owned and which one is worn. Choosing a title sends ChooseTitleId;
    /// the worn title changes when the server syncs again.
    /// </summary>
    public class TitleManager
    {
        private static TitleManager _instance;

        public static TitleManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new TitleManager();
                return _instance;
            }
        }

        private List<int> _ownedTitles = new List<int>();

        /// <summary>
        /// The worn title, 0 when none.
        /// </summary>
        public int CurrentTitleID { get; private set; }

        /// <summary>
        /// How many titles the player owns.
        /// </summary>
        public int CurrentTitleNum
        {
            get { return _ownedTitles.Count; }
        }

        public void OnInit()
        {
            EventDispatcher.AddEventListener<HPTitleInfoSyncS>(Events.TitleEvents.TitleInfoSync, OnTitleInfoSync);
        }

        public void Dispose()
        {
            EventDispatcher.RemoveEventListener<HPTitleInfoSyncS>(Events.TitleEvents.TitleInfoSync, OnTitleInfoSync);
            _ownedTitles.Clear();
            CurrentTitleID = 0;
        }

        /// <summary>
        /// Every title of the table, owned ones first, each group in table id order.
        /// </summary>
        public List<int> OrderTitle()
        {
            List<int> owned = new List<int>();
            List<int> others = new List<int>();
            foreach (KeyValuePair<int, PlayerTitleData> kv in GameData<PlayerTitleData>.dataMap)
            {
                if (HaveTitle(kv.Key))
                    owned.Add(kv.Key);
                else
                    others.Add(kv.Key);
            }
            owned.Sort();
            others.Sort();
            owned.AddRange(others);
            return owned;
        }

        public bool HaveTitle(int titleId)
        {
            return _ownedTitles.Contains(titleId);
        }

        public void SetMyNowTitle(int titleId)
        {
            ChooseTitleId msg = new ChooseTitleId();
            msg.TitleId = titleId;
            ServerProxy.Instance.SendPakcet(msg);
        }

        private void OnTitleInfoSync(HPTitleInfoSyncS msg)
        {
            _ownedTitles.Clear();
            _ownedTitles.AddRange(msg.TitleIds);
            CurrentTitleID = msg.CurTitleId;
            EventDispatcher.TriggerEvent(Events.TitleEvents.RefreshTitle);
            EventDispatcher.TriggerEvent(Events.UIEvents.PlayerInfo.RefreshInfo);
        }
    }
}
