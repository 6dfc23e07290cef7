/*
 * Mail window that holds the received mail in static lists, splits it by MailClassify into two
 * tabs (1 in GList m_n28, 2 in GList m_n29) and shows each mail as a UI_youjian2 row. OnInit wires
 * the buttons and dispatcher events, and OnShown selects the common tab and rebuilds the rows from
 * MailList. Server replies arrive as dispatcher events: RefreshMail rebuilds everything, and
 * onGetEmail removes one mail or a whole category of one tab. Each removal keeps MailList, the
 * per-tab row list and the GList in step. Bulk requests go out through SendGetAll, and battle
 * report replies are kept in the static reportInfo for OpenEndData.
 */
using System;

namespace UI.youjian
{
    using FairyGUI;
    using ProtoBuf;
    using ProtoFiles;
    using System.Collections.Generic;
    using UnityEngine;

    public class UI_youjian : WindowEx
    {
        /// <summary>
        /// Static, so it outlives the window; OnShown rebuilds rows from it and every delete path
        /// removes entries from it, while this class never adds to it.
        /// </summary>
        public static List<MailInfo> MailList = new List<MailInfo>();
        public static List<MailInfo> AreanEmailList = new List<MailInfo>();
        /// <summary>
        /// Last report passed to OnViewBattleOnCall; OpenEndData only opens the result window while
        /// this is non-null.
        /// </summary>
        public static HPMultiEliteBattleReportRet reportInfo = null;
        /// <summary>
        /// Mirrors ResultShow.IsWin of the last report handled by OnViewBattleOnCall.
        /// </summary>
        public static bool isEmailEvent = false;
        public const string URL = "ui://ihiuyiaojh1j0";
        public Controller m_c1;
        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GTextField m_n3;
        public GComponent m_n4;
        public GComponent m_n5;
        public GTextField m_n6;
        public GImage m_n7;
        public GComponent m_n11;
        public GTextField m_n8;
        public GComponent m_n9;
        public GTextField m_n10;
        public GComponent m_n12;
        public GTextField m_n14;
        public GTextField m_n15;
        public GList m_n29;
        public GList m_n28;
        /// <summary>
        /// Maps the server mail Id to its row across both tabs; Dictionary.Add throws on a
        /// duplicate Id, so ids in one refresh must be unique.
        /// </summary>
        private Dictionary<int, UI_youjian2> EmailDic = new Dictionary<int, UI_youjian2>();
        /// <summary>
        /// Rows shown in m_n28, in display order; bulk deletes scan this list rather than the
        /// GList.
        /// </summary>
        public List<UI_youjian2> EmailList_Common = new List<UI_youjian2>();
        /// <summary>
        /// Rows shown in m_n29, kept the same way as EmailList_Common.
        /// </summary>
        public List<UI_youjian2> EmailList_System = new List<UI_youjian2>();
        /// <summary>
        /// Chooses the MailClassify (1 for common, 2 for system) that the bulk buttons send, and
        /// the controller page RefreshMail restores.
        /// </summary>
        public ECurrentTab currentTab;

        public UI_youjian()
        {
        }

        public static UI_youjian CreateInstance()
        {
            return (UI_youjian) UIPackage.CreateObject("youjian", "youjian");
        }

        /// <summary>
        /// Fields are bound by child index, so the order must match the package layout; the names
        /// don't follow the indices, e.g. m_n11 is child 8 and m_n8 is child 9.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_c1 = base.GetControllerAt(0);
            this.m_n0 = (GImage) base.GetChildAt(0);
            this.m_n1 = (GImage) base.GetChildAt(1);
            this.m_n2 = (GImage) base.GetChildAt(2);
            this.m_n3 = (GTextField) base.GetChildAt(3);
            this.m_n4 = (GComponent) base.GetChildAt(4);
            this.m_n5 = (GComponent) base.GetChildAt(5);
            this.m_n6 = (GTextField) base.GetChildAt(6);
            this.m_n7 = (GImage) base.GetChildAt(7);
            this.m_n11 = (GComponent) base.GetChildAt(8);
            this.m_n8 = (GTextField) base.GetChildAt(9);
            this.m_n9 = (GComponent) base.GetChildAt(10);
            this.m_n10 = (GTextField) base.GetChildAt(11);
            this.m_n12 = (GComponent) base.GetChildAt(12);
            this.m_n14 = (GTextField) base.GetChildAt(13);
            this.m_n15 = (GTextField) base.GetChildAt(14);
            this.m_n29 = (GList) base.GetChildAt(15);
            this.m_n28 = (GList) base.GetChildAt(0x10);
        }

        public void CloseEmail()
        {
            UIManager.Instance.CloseWindow("UI_youjian");
        }

        /// <summary>
        /// Clears both tab buttons before selecting this one, so only one stays selected;
        /// controller page 0 shows the common list.
        /// </summary>
        public void CommonClick()
        {
            this.SetAllButtonFalse();
            ((GButton) this.m_n11).selected = true;
            this.m_c1.SetSelectedIndex(0);
            this.currentTab = ECurrentTab.common;
        }

        /// <summary>
        /// Walks backwards so removing entry i leaves the unvisited indices 0..i-1 unchanged. Only
        /// Reward mail is removed, from m_n28, MailList and the row list; EmailDic keeps its
        /// entries until the next RefreshMail clears it.
        /// </summary>
        public void DeleteAllEmail_C()
        {
            for (int i = this.EmailList_Common.Count - 1; i >= 0; i--)
            {
                if (this.EmailList_Common[i].info.Type == MailType.Reward)
                {
                    this.m_n28.RemoveChild(this.EmailList_Common[i]);
                    MailList.Remove(this.EmailList_Common[i].info);
                    this.EmailList_Common.Remove(this.EmailList_Common[i]);
                }
            }
        }

        /// <summary>
        /// System-tab counterpart of DeleteAllEmail_C, working on m_n29 and EmailList_System.
        /// </summary>
        public void DeleteAllEmail_S()
        {
            for (int i = this.EmailList_System.Count - 1; i >= 0; i--)
            {
                if (this.EmailList_System[i].info.Type == MailType.Reward)
                {
                    this.m_n29.RemoveChild(this.EmailList_System[i]);
                    MailList.Remove(this.EmailList_System[i].info);
                    this.EmailList_System.Remove(this.EmailList_System[i]);
                }
            }
        }

        /// <summary>
        /// EmailType 1 clears non-Reward mail from the common tab; any other value clears it from
        /// the system tab. Reward mail stays in both cases.
        /// </summary>
        public void DeleteAllNotRewardsEmails(int EmailType)
        {
            if (EmailType == 1)
            {
                for (int i = this.EmailList_Common.Count - 1; i >= 0; i--)
                {
                    if (this.EmailList_Common[i].info.Type != MailType.Reward)
                    {
                        this.m_n28.RemoveChild(this.EmailList_Common[i]);
                        MailList.Remove(this.EmailList_Common[i].info);
                        this.EmailList_Common.Remove(this.EmailList_Common[i]);
                    }
                }
            }
            else
            {
                for (int j = this.EmailList_System.Count - 1; j >= 0; j--)
                {
                    if (this.EmailList_System[j].info.Type != MailType.Reward)
                    {
                        this.m_n29.RemoveChild(this.EmailList_System[j]);
                        MailList.Remove(this.EmailList_System[j].info);
                        this.EmailList_System.Remove(this.EmailList_System[j]);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one mail by server id. The row is read from EmailDic, so an id not present there
        /// throws KeyNotFoundException before anything changes.
        /// </summary>
        public void DeleteEmail(int deleteId)
        {
            Debug.Log("deleteID:" + deleteId);
            if (this.m_n29.IsChildInView(this.EmailDic[deleteId]))
            {
                this.m_n29.RemoveChild(this.EmailDic[deleteId]);
            }
            if (this.m_n28.IsChildInView(this.EmailDic[deleteId]))
            {
                this.m_n28.RemoveChild(this.EmailDic[deleteId]);
            }
            // The row sits in exactly one tab list, so only one branch applies and its EmailDic
            // entry goes with it.
            if (this.EmailList_Common.Contains(this.EmailDic[deleteId]))
            {
                this.EmailList_Common.Remove(this.EmailDic[deleteId]);
                this.EmailDic.Remove(deleteId);
            }
            else if (this.EmailList_System.Contains(this.EmailDic[deleteId]))
            {
                this.EmailList_System.Remove(this.EmailDic[deleteId]);
                this.EmailDic.Remove(deleteId);
            }
            // MailList holds the MailInfo objects, so the match is by Id, not by row.
            for (int i = 0; i < MailList.Count; i++)
            {
                if (MailList[i].Id == deleteId)
                {
                    MailList.Remove(MailList[i]);
                }
            }
        }

        /// <summary>
        /// Counts Reward mail in the rows of both tabs, not in MailList; RefreshRewardCountDes
        /// shows this total.
        /// </summary>
        public int GetCurrentRewardsCount()
        {
            int num = 0;
            for (int i = 0; i < this.EmailList_Common.Count; i++)
            {
                if (this.EmailList_Common[i].info.Type == MailType.Reward)
                {
                    num++;
                }
            }
            for (int j = 0; j < this.EmailList_System.Count; j++)
            {
                if (this.EmailList_System[j].info.Type == MailType.Reward)
                {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// Sends a request only if MailList holds at least one non-Reward mail; otherwise a hint is
        /// shown. The check spans both tabs, while the request targets the current tab only.
        /// </summary>
        public void OnDeletAllClick()
        {
            bool flag = false;
            for (int i = 0; i < MailList.Count; i++)
            {
                if (MailList[i].Type != MailType.Reward)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@currentNoEmailDelete"));
            }
            else
            {
                Welrovo.Util.LoggerHelper.Debug("deletAll", true, 0);
                if (this.currentTab == ECurrentTab.common)
                {
                    // Type 1 asks for delete-all; onGetEmail answers type 1 with
                    // DeleteAllNotRewardsEmails.
                    this.SendGetAll(1, 1);
                }
                else
                {
                    this.SendGetAll(1, 2);
                }
            }
        }

        /// <summary>
        /// Branches on msg.Type: 0 removes the single mail msg.Id, 1 removes the non-Reward mail of
        /// the class msg.MailClassify, and any other value removes that class's Reward mail. Types
        /// 1 and 2 are the values SendGetAll sends.
        /// </summary>
        public void onGetEmail(OPMailGetRet msg)
        {
            int type = msg.Type;
            Debug.Log("msg.mainclassyfy:" + msg.MailClassify);
            if (type == 0)
            {
                int deleteId = msg.Id;
                Welrovo.Util.LoggerHelper.Debug("获取邮件成功，获取id：" + msg.Id, true, 0);
                this.DeleteEmail(deleteId);
                this.RefreshRewardCountDes();
            }
            else if (type == 1)
            {
                Welrovo.Util.LoggerHelper.Debug("deleteAll success", true, 0);
                this.DeleteAllNotRewardsEmails(msg.MailClassify);
                // The red point is cleared after delete-all without recounting the remaining
                // reward mail.
                RedPointMgr.SetRedIcon(RedType.youjian, false);
            }
            else
            {
                // MailClassify 1 is the common tab; any other value is treated as the system tab.
                if (msg.MailClassify == 1)
                {
                    this.DeleteAllEmail_C();
                    this.RefreshRewardCountDes();
                }
                else
                {
                    this.DeleteAllEmail_S();
                    this.RefreshRewardCountDes();
                }
                // The red point is cleared whichever tab was collected, even if the other tab
                // still holds reward mail.
                RedPointMgr.SetRedIcon(RedType.youjian, false);
                Welrovo.Util.LoggerHelper.Debug("getAll success", true, 0);
            }
        }

        /// <summary>
        /// Sends a request only if MailList holds at least one Reward mail; type 2 asks to collect
        /// all reward mail of the current tab.
        /// </summary>
        public void OnGetAllClick()
        {
            bool flag = false;
            for (int i = 0; i < MailList.Count; i++)
            {
                if (MailList[i].Type == MailType.Reward)
                {
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@currentNoRewardGet"));
            }
            else
            {
                Welrovo.Util.LoggerHelper.Debug("getAll", true, 0);
                if (this.currentTab == ECurrentTab.common)
                {
                    this.SendGetAll(2, 1);
                }
                else
                {
                    this.SendGetAll(2, 2);
                }
            }
        }

        public void OnOPMailViewTeamRecv(OPMailViewTeamRet msg)
        {
            Welrovo.Util.LoggerHelper.Debug("______________OPMailViewTeamRet " + msg, true, 0);
        }

        /// <summary>
        /// Opens the battle replay from the report's BattleInfo, keeps the whole report in
        /// reportInfo for OpenEndData and records the win flag in isEmailEvent.
        /// </summary>
        public void OnViewBattleOnCall(HPMultiEliteBattleReportRet msg)
        {
            Welrovo.Util.LoggerHelper.Debug("view Battle OnCall", true, 0);
            BattleInfo battleinfo = msg.ResultShow.BattleInfo;
            PageManager.ViewBattle(battleinfo, string.Empty, string.Empty, string.Empty, string.Empty);
            reportInfo = msg;
            Welrovo.Util.LoggerHelper.Debug("msg----------------------------------:" + msg.ResultShow.Awards, true, 0);
            if (msg.ResultShow.IsWin)
            {
                isEmailEvent = true;
            }
            else
            {
                isEmailEvent = false;
            }
        }

        public void OpenEmail()
        {
            UIManager.Instance.OpenWindow("UI_youjian");
        }

        /// <summary>
        /// Static so it can be called without a window instance; with no stored report it only
        /// logs.
        /// </summary>
        public static void OpenEndData()
        {
            if (reportInfo == null)
            {
                Welrovo.Util.LoggerHelper.Debug("_______________UI_youjian.reportInfo == null", true, 0);
            }
            else
            {
                UIManager.Instance.OpenWindow("UI_youjian_zandoushengli", WindowType.CenterScreenWindow, null, false, false, false);
            }
        }

        /// <summary>
        /// Full rebuild: rows go back to both GList pools and all three indexes are cleared before
        /// rows are re-added. The list is read from the end, so the last mail becomes the first
        /// row; MailClassify values other than 1 and 2 are skipped. Example: [A(1), B(2), C(1)]
        /// gives common rows C, A and system row B.
        /// </summary>
        public void RefreshMail(List<MailInfo> list)
        {
            this.m_n28.RemoveChildrenToPool();
            this.m_n29.RemoveChildrenToPool();
            this.EmailDic.Clear();
            this.EmailList_Common.Clear();
            this.EmailList_System.Clear();
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i].MailClassify == 1)
                {
                    this.AddCommonEmail(list[i]);
                }
                else if (list[i].MailClassify == 2)
                {
                    this.AddSystemEmail(list[i]);
                }
            }
            this.RefreshRewardCountDes();
            // Restores the page of the tab that was active before the rebuild; the tab buttons'
            // selected state is not touched here.
            this.m_c1.SetSelectedIndex((this.currentTab == ECurrentTab.common) ? 0 : 1);
            Debug.Log("set Tab");
        }

        public void RefreshRewardCountDes()
        {
            int currentRewardsCount = this.GetCurrentRewardsCount();
            if (currentRewardsCount <= 0)
            {
                this.m_n8.text = common.getLanguageString("@MailNoticeNo");
                RedPointMgr.SetRedIcon(RedType.youjian, false);
            }
            else
            {
                this.m_n8.text = common.getLanguageString("@MailNotice", new object[] { currentRewardsCount });
            }
        }

        /// <summary>
        /// Static request for the mail list, sent with Version 0.
        /// </summary>
        public static void SendGetEmailList()
        {
            OPMailInfo responsePackNoCallback = new OPMailInfo
            {
                Version = 0
            };
            Welrovo.Game.ServerProxy.Instance.SendPakcet<OPMailInfo>(responsePackNoCallback, false, 0);
            Welrovo.Util.LoggerHelper.Debug("_______________________________send GetEmailList", true, 0);
        }

        /// <summary>
        /// Id 0 plus a type makes this a bulk request: type 1 deletes, type 2 collects. currentTab
        /// here is the MailClassify number (1 or 2), not the ECurrentTab enum.
        /// </summary>
        public void SendGetAll(int type, int currentTab)
        {
            Welrovo.Util.LoggerHelper.Debug("requst  AllMail", true, 0);
            OPMailGet responsePackNoCallback = new OPMailGet
            {
                Id = 0,
                Type = type,
                MailClassify = currentTab
            };
            Welrovo.Game.ServerProxy.Instance.SendPakcet<OPMailGet>(responsePackNoCallback, false, 0);
        }

        public static void SendGetOPMailViewTeam()
        {
            OPMailViewTeam responsePackNoCallback = new OPMailViewTeam();
            Welrovo.Game.ServerProxy.Instance.SendPakcet<OPMailViewTeam>(responsePackNoCallback, false, 0);
        }

        private void SetAllButtonFalse()
        {
            ((GButton) this.m_n11).selected = false;
            ((GButton) this.m_n12).selected = false;
        }

        /// <summary>
        /// Same as CommonClick, but for the system tab on controller page 1.
        /// </summary>
        public void SystemClick()
        {
            this.SetAllButtonFalse();
            ((GButton) this.m_n12).selected = true;
            this.m_c1.SetSelectedIndex(1);
            this.currentTab = ECurrentTab.system;
        }

        /// <summary>
        /// Takes a row from m_n29's pool, fills it from info and indexes it by Id; a duplicate Id
        /// makes EmailDic.Add throw before the row is added to EmailList_System.
        /// </summary>
        public void AddSystemEmail(MailInfo info)
        {
            UI_youjian2 item = (UI_youjian2) this.m_n29.AddItemFromPool();
            item.InitEmailObj(info);
            this.EmailDic.Add(info.Id, item);
            this.EmailList_System.Add(item);
        }

        /// <summary>
        /// Common-tab counterpart of AddSystemEmail, using m_n28's pool and EmailList_Common.
        /// </summary>
        public void AddCommonEmail(MailInfo info)
        {
            UI_youjian2 item = (UI_youjian2) this.m_n28.AddItemFromPool();
            item.InitEmailObj(info);
            this.EmailDic.Add(info.Id, item);
            this.EmailList_Common.Add(item);
        }

        /// <summary>
        /// Hooks the close, tab, delete-all and get-all buttons and five dispatcher events, empties
        /// both lists and sets the localized labels.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            this.m_n4.onClick.Add(new EventCallback0(this.CloseEmail));
            this.m_n11.onClick.Add(new EventCallback0(this.CommonClick));
            this.m_n12.onClick.Add(new EventCallback0(this.SystemClick));
            this.m_n9.onClick.Add(new EventCallback0(this.OnDeletAllClick));
            this.m_n5.onClick.Add(new EventCallback0(this.OnGetAllClick));
            Welrovo.Util.EventDispatcher.AddEventListener<List<MailInfo>>(Welrovo.Util.Events.UIEvents.RefreshMail, new Action<List<MailInfo>>(this.RefreshMail));
            Welrovo.Util.EventDispatcher.AddEventListener<OPMailGetRet>(Welrovo.Util.Events.UIEvents.onGetEmail, new Action<OPMailGetRet>(this.onGetEmail));
            Welrovo.Util.EventDispatcher.AddEventListener<int>(Welrovo.Util.Events.UIEvents.DeleteEmail, new Action<int>(this.DeleteEmail));
            Welrovo.Util.EventDispatcher.AddEventListener<HPMultiEliteBattleReportRet>(Welrovo.Util.Events.UIEvents.OnViewBattleOnCall, new Action<HPMultiEliteBattleReportRet>(this.OnViewBattleOnCall));
            Welrovo.Util.EventDispatcher.AddEventListener<OPMailViewTeamRet>(Welrovo.Util.Events.UIEvents.OnOPMailViewTeamRecv, new Action<OPMailViewTeamRet>(this.OnOPMailViewTeamRecv));
            // Both lists start empty, so every row present afterwards comes from AddItemFromPool.
            this.m_n28.RemoveChildren();
            this.m_n29.RemoveChildren();
            this.m_n28.scrollPane.bouncebackEffect = false;
            this.m_n29.scrollPane.bouncebackEffect = false;
            this.m_n3.text = common.getLanguageString("@MailTitle");
            this.m_n14.text = common.getLanguageString("@Ordinary");
            this.m_n15.text = common.getLanguageString("@MailSystem");
            this.m_n10.text = common.getLanguageString("@AllDelete");
            this.m_n6.text = common.getLanguageString("@KeyReceive");
            this.m_n8.text = common.getLanguageString("@MailNoticeNo");
        }

        /// <summary>
        /// Each time the window is shown it resets to the common tab; rows are rebuilt only when
        /// MailList is non-empty, otherwise the lists are left as they are.
        /// </summary>
        protected override void OnShown()
        {
            base.OnShown();
            this.CommonClick();
            if (MailList.Count != 0)
            {
                this.RefreshMail(MailList);
            }
        }

        /// <summary>
        /// Removes the handlers added in OnInit. Delegates made from the same instance method
        /// compare equal in C#, so the new delegate objects match the registered ones.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this.m_n4.onClick.Remove(new EventCallback0(this.CloseEmail));
            this.m_n11.onClick.Remove(new EventCallback0(this.CommonClick));
            this.m_n12.onClick.Remove(new EventCallback0(this.SystemClick));
            this.m_n9.onClick.Remove(new EventCallback0(this.OnDeletAllClick));
            Welrovo.Util.EventDispatcher.RemoveEventListener<List<MailInfo>>(Welrovo.Util.Events.UIEvents.RefreshMail, new Action<List<MailInfo>>(this.RefreshMail));
            Welrovo.Util.EventDispatcher.RemoveEventListener<OPMailGetRet>(Welrovo.Util.Events.UIEvents.onGetEmail, new Action<OPMailGetRet>(this.onGetEmail));
            Welrovo.Util.EventDispatcher.RemoveEventListener<int>(Welrovo.Util.Events.UIEvents.DeleteEmail, new Action<int>(this.DeleteEmail));
            Welrovo.Util.EventDispatcher.RemoveEventListener<HPMultiEliteBattleReportRet>(Welrovo.Util.Events.UIEvents.OnViewBattleOnCall, new Action<HPMultiEliteBattleReportRet>(this.OnViewBattleOnCall));
            Welrovo.Util.EventDispatcher.RemoveEventListener<OPMailViewTeamRet>(Welrovo.Util.Events.UIEvents.OnOPMailViewTeamRecv, new Action<OPMailViewTeamRet>(this.OnOPMailViewTeamRecv));
        }

        /// <summary>
        /// common maps to controller page 0 and MailClassify 1, system to page 1 and MailClassify
        /// 2.
        /// </summary>
        public enum ECurrentTab
        {
            common,
            system
        }
    }
}
