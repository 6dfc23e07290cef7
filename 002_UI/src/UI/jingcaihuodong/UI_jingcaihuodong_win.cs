/*
 * Activity list window. When the server's open-activity sync arrives, each activity that is not
 * already listed and is known to ActivityConfig becomes an ActivityInfo. The list is then sorted
 * by id, and InitUi rebuilds the GList with one VIPxiaokuang cell per entry, padding with closed
 * filler entries up to the MinActivity count. A click on a cell is forwarded to that cell's
 * OnItemClick. The sync listener is added in OnInit and removed in Dispose.
 */
using FairyGUI;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using System.Collections.Generic;
using UnityEngine;

namespace UI.jingcaihuodong
{
    public class UI_jingcaihuodong_win : WindowEx
    {
        public UI_jingcaihuodong_win()
        {
        }

        public const string URL = "ui://6x0g54g0gbtd0";

        public GImage m_n9;
        public GImage m_n10;
        public GImage m_n1;
        public GList m_n8;
        public GImage m_n2;
        public GImage m_n4;
        public GTextField m_n6;

        public static UI_jingcaihuodong_win CreateInstance()
        {
            return (UI_jingcaihuodong_win)UIPackage.CreateObject("jingcaihuodong", "jingcaihuodong_win");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n9 = (GImage)this.GetChildAt(0);
            m_n10 = (GImage)this.GetChildAt(1);
            m_n1 = (GImage)this.GetChildAt(2);
            m_n8 = (GList)this.GetChildAt(3);
            m_n2 = (GImage)this.GetChildAt(4);
            m_n4 = (GImage)this.GetChildAt(5);
            m_n6 = (GTextField)this.GetChildAt(6);
        }
        protected override void OnInit()
        {
            base.OnInit();
            // The list is created before the listener is added, because the sync handler appends
            // to it.
            mActivityInfos = new List<ActivityInfo>();
            EventDispatcher.AddEventListener<HPOpenActivitySyncS>(Events.ActivityEvents.OpenActivitySyncS, OnOpenActivitySyncS);
        }

        /// <summary>
        /// Linear scan by id; skipping ids found here stops a repeated sync from adding duplicates.
        /// </summary>
        bool HasSameActivity(int id)
        {
            foreach (ActivityInfo activity in mActivityInfos)
            {
                if (activity.id == id)
                    return true;
            }
            return false;
        }

        void OnOpenActivitySyncS(HPOpenActivitySyncS obj)
        {
            foreach (OpenActivity openActivity in obj.Activity)
            {
                if (HasSameActivity(openActivity.ActivityId))
                {
                    continue;
                }
                if (!ActivityConfig.instance.HasActivityForId(openActivity.ActivityId))
                {
                    continue;
                }

                // oldVersion is fixed at 0, so the comparison below depends only on newVersion.
                int oldVersion = 0;
                // A StageId below 1 is raised to 1; for example StageId 0 gives newVersion 1, so
                // oldVersion < newVersion holds for every entry.
                int newVersion = Mathf.Max(openActivity.StageId, 1);


                // Activity 19 still gets isNew set below, but it is not counted in hasNew or
                // newCount.
                if (oldVersion < newVersion && openActivity.ActivityId != 19)
                {
                    hasNew = true;
                    newCount++;
                }

                ActivityInfo activityInfo = new ActivityInfo();
                activityInfo.oldVersion = oldVersion;
                activityInfo.newVersion  = newVersion ;
                activityInfo.id = openActivity.ActivityId;
                // order is copied from config, but the sort below uses id, not order.
                activityInfo.order = ActivityConfig.instance.DataMap[openActivity.ActivityId].order;
                activityInfo.isNew = oldVersion < newVersion ? true : false;
                mActivityInfos.Add(activityInfo);
            }
            // Sorts ascending by id; for example ids 23, 5, 20 become 5, 20, 23. Fillers are
            // appended later in InitUi, after the sort, so they always end up last.
            mActivityInfos.Sort((a1, a2) => { if (a1.id == a2.id) { return 0; } else { return a1.id > a2.id ? 1 : -1; } });
            InitUi();
        }

        void InitUi()
        {
            // Fillers from an earlier call are dropped first, so padding is recomputed from the
            // real entries only.
            mActivityInfos.RemoveAll(a => a.id == ActivityConfig.CLOSED);
            // Cells go back to the pool before the rebuild, so each sync redraws the whole list.
            m_n8.RemoveChildrenToPool();
            // For example, MinActivity 6 with 4 real entries adds 2 fillers; a count of zero or
            // less adds none.
            int fillCount = Assets.Scripts.GameLogic.GameConfig.Count["MinActivity"] -mActivityInfos.Count;
            if (fillCount > 0)
            {
                for (int i = 0; i < fillCount; i++)
                {
                    ActivityInfo activityInfo = new ActivityInfo();
                    activityInfo.id = ActivityConfig.CLOSED;
                    mActivityInfos.Add(activityInfo);
                }
            }
            foreach (ActivityInfo activityInfo in mActivityInfos)
            {
                UI.jingcaihuodong.UI_VIPxiaokuang vipxiaoKuang = (UI.jingcaihuodong.UI_VIPxiaokuang)m_n8.AddItemFromPool();
                vipxiaoKuang.InitUi(activityInfo);
            }
            m_n8.onClickItem.Add(OnVIPItemClick);
        }

        /// <summary>
        /// context.data is the clicked item, which must be a VIPxiaokuang cell for this cast to
        /// succeed.
        /// </summary>
        void OnVIPItemClick(EventContext context)
        {
            ((UI.jingcaihuodong.UI_VIPxiaokuang)(context.data)).OnItemClick();
        }


        public override void Dispose()
        {
            EventDispatcher.RemoveEventListener<HPOpenActivitySyncS>(Events.ActivityEvents.OpenActivitySyncS, OnOpenActivitySyncS);
            base.Dispose();
        }

        protected override void OnShown()
        {
            base.OnShown();
        }

        private List<ActivityInfo> mActivityInfos;

        private bool hasNew;
        private int newCount ;

    }

    /// <summary>
    /// Record for one activity. Entries whose id is ActivityConfig.CLOSED are fillers rather than
    /// real activities, and order starts at that same value.
    /// </summary>
    public class ActivityInfo
    {
        public int id;
        public int oldVersion;
        public int newVersion;
        public bool isNew;
        public int order = ActivityConfig.CLOSED;
    }
}
