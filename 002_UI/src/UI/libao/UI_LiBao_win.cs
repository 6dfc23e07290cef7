/*
 * Reward window. OnInit wires the close, help and code-entry buttons, sets localized texts,
 * empties the list and subscribes to the mission-list event. Each time the window is shown, it
 * asks LiBaoManager to request the list. When a list arrives, tagged entries are sorted first and
 * entries without mission data are skipped. Each remaining entry gets a row from the list's pool,
 * is initialised, and is stored by mission Id in libioDic.
 */
using System.Collections.Generic;
using FairyGUI;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;

namespace UI.libao
{
    public class UI_LiBao_win : WindowEx
    {

        public GImage m_n16;
        public GImage m_n2;
        public GImage m_n4;
        public GTextField m_n5;
        public GList m_n8;
        public GTextField m_n13;
        public GComponent m_n6;
        public GComponent m_n21;
        public GComponent m_n24;
        public GTextField m_n23;
        public const string URL = "ui://sl8gap17fuoo0";
        /// <summary>
        /// Maps each mission Id to its row. It is cleared and refilled for every list received, and
        /// Add throws if one list holds the same Id twice.
        /// </summary>
        public Dictionary<int, UI_LiBaoYiPai> libioDic = new Dictionary<int, UI_LiBaoYiPai>();

        public static UI_LiBao_win CreateInstance()
        {
            return (UI_LiBao_win)UIPackage.CreateObject("libao", "礼包_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n16 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
            m_n4 = (GImage)GetChildAt(2);
            m_n5 = (GTextField)GetChildAt(3);
            m_n8 = (GList)GetChildAt(4);
            m_n13 = (GTextField)GetChildAt(5);
            m_n6 = (GComponent)GetChildAt(6);
            m_n21 = (GComponent)GetChildAt(7);
            m_n24 = (GComponent)GetChildAt(8);
            m_n23 = (GTextField)GetChildAt(9);
        }

        protected override void OnInit()
        {
            Center();
            m_n24.onClick.Add(OnCDkeyBtnClick);
            m_n6.onClick.Add(OnCloseClick);
            m_n21.onClick.Add(OnHelpClick);

            m_n13.text = common.getLanguageString("@RewardTex");
            m_n5.text = common.getLanguageString("@mubiaojiangli");
            m_n23.text = common.getLanguageString("@duihuancdk");

            // Starts the list empty; rows are added only by OnMissonListRecv.
            m_n8.RemoveChildren();
            m_n8.scrollPane.bouncebackEffect = false;
            // The listener is added here and removed in Dispose, so it stays active for the
            // window's whole lifetime rather than for each showing.
            EventDispatcher.AddEventListener<List<HPMissionInfo>>(Events.UIEvents.OnMissonListRecv, OnMissonListRecv);

        }

        protected override void OnShown()
        {
            // Asks for a fresh list every time the window is shown. The rows are rebuilt only when
            // OnMissonListRecv runs.
            LiBaoManager.SendGetMissionList();
            base.OnShown();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void Dispose()
        {
            m_n6.onClick.Remove(OnCloseClick);
            m_n21.onClick.Remove(OnHelpClick);
            EventDispatcher.RemoveEventListener<List<HPMissionInfo>>(Events.UIEvents.OnMissonListRecv, OnMissonListRecv);
            base.Dispose();
        }

        void OnCloseClick()
        {
            UIManager.Instance.CloseWindow("UI_LiBao_win", true);
        }

        void OnHelpClick()
        {
            // The help window gets its lines from HelpGiftData.
            List<string> helpStrList = HelpGiftData.GetContent();
            PageManager.ShowHelpWindow(helpStrList, false);
        }

        void OnCDkeyBtnClick(EventContext context)
        {
            UIManager.Instance.OpenWindow("UI_cdkey_win", WindowType.CenterScreenWindow, null, false, false, false);
        }

        public void OnMissonListRecv(List<HPMissionInfo> missonList)
        {
            libioDic.Clear();
            // This is the same list object as the argument, so Sort reorders the caller's list in
            // place.
            List<HPMissionInfo> sortMissonList = missonList;
            // List.Sort is not stable, so entries with the same Tag may change their relative
            // order.
            sortMissonList.Sort(SortFun);

            // Returns the previous rows to the pool, and AddItemFromPool below may hand them back.
            // This reuse is why UI_LiBaoYiPai.Init clears its texts.
            m_n8.RemoveChildrenToPool();
            for (int i = 0; i < sortMissonList.Count; i++)
            {
                MissionData mData = MissionData.GetMisson(sortMissonList[i].Id);
                // An entry whose Id has no mission data gets no row and no dictionary entry.
                if (mData == null)
                {
                    continue;
                }
                UI_LiBaoYiPai ui = (UI_LiBaoYiPai)m_n8.AddItemFromPool();
                ui.Init(sortMissonList[i]);
                // Keyed by the Id that Init stored; a second entry with the same Id makes Add
                // throw.
                libioDic.Add(ui.libaoInfo.Id, ui);

            }
        }

        /// <summary>
        /// Tagged entries sort before untagged ones, and two entries with the same Tag compare
        /// equal. For example, Tag values [false, true, false] become [true, false, false].
        /// </summary>
        private static int SortFun(HPMissionInfo info1, HPMissionInfo info2)
        {
            int sortFun = 0;
            if (info1.Tag == false && info2.Tag == true)
            {
                sortFun = 1;
            }
            else if (info1.Tag == true && info2.Tag == false)
            {
                sortFun = -1;
            }
            return sortFun;
        }
    }
}
