/*
 * Red-dot badges on the main page and menu bar are tracked here by RedType, and server notices
 * decide which ones to show. Init registers the badge images once the main page window is
 * available, then replays work that arrived earlier: the last buffered notice and any badge types
 * that were requested before their image existed. After that, RefreshMainPageRedCode applies
 * notices directly and RefreshRedCodeLater asks the server for fresh data. Generated FairyGUI
 * button classes for the zhuye package follow, binding children by index.
 */
using System;
using System.Collections.Generic;
using FairyGUI;

using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoBuf;
using ProtoFiles;

using UI;
using UI.CommonUI;
using UI.youjian;
using UI.zhuye;

public class RedPointMgr
{
    /// <summary>
    /// Types asked to be shown before their image was registered. RefreshRedCodeLater shows them
    /// and clears the list; duplicates are allowed.
    /// </summary>
    static List<RedType> _needRed = new List<RedType>();
    static Dictionary<RedType, GImage> redDic = new Dictionary<RedType, GImage>();
    /// <summary>
    /// Set only at the end of the init callback. Until then, notices are buffered instead of
    /// applied.
    /// </summary>
    public static bool isRedCodeLoadFinish = false;
    /// <summary>
    /// Holds only the most recent notice that arrived before init; each early notice replaces the
    /// previous one.
    /// </summary>
    private static HPNotice notice = null;

    public static void Init()
    {
        Action<WindowEx> init = (win) =>
        {
            // Clearing first lets the callback run again without Dictionary.Add throwing on a
            // duplicate key.
            redDic.Clear();

            UI_zhuye_win win_ = win as UI_zhuye_win;
            UI_CaiDanLan caidan = UI_CaiDanLan.Instance;
            redDic.Add(RedType.chengjiu, win_.m_n92);
            redDic.Add(RedType.youjian, win_.m_n71);
            redDic.Add(RedType.liaotian, win_.m_n93);
            redDic.Add(RedType.haoyou, win_.m_n94);
            redDic.Add(RedType.zhanli, win_.m_n95);
            redDic.Add(RedType.huodong, win_.m_n96);
            redDic.Add(RedType.mubiao, win_.m_n97);
            redDic.Add(RedType.tiejiangpu, win_.m_n89);
            redDic.Add(RedType.shangcheng, win_.m_n85);
            redDic.Add(RedType.yanwuchang, win_.m_n90);
            redDic.Add(RedType.dianjiangtai, win_.m_n84);
            redDic.Add(RedType.juntuan, win_.m_n83);
            redDic.Add(RedType.gonggao, win_.m_n81);
            //DungeonGroup
            redDic.Add(RedType.putongfuben, win_.m_n86);
            redDic.Add(RedType.duorenwuben, win_.m_n88);
            redDic.Add(RedType.jinyingfuben, win_.m_n87);
            // The dungeon badges are reparented into their buttons at local (60,0), so they move
            // with the buttons.
            win_.m_n72.AddChild(win_.m_n86);
            win_.m_n76.AddChild(win_.m_n87);
            win_.m_n77.AddChild(win_.m_n88);
            win_.m_n86.position = new UnityEngine.Vector3(60, 0, 0);
            win_.m_n87.position = new UnityEngine.Vector3(60, 0, 0);
            win_.m_n88.position = new UnityEngine.Vector3(60, 0, 0);

            // The menu bar badges come from the UI_CaiDanLan singleton, so it must exist by the
            // time this callback runs.
            redDic.Add(RedType.zhandou, caidan.m_n8);
            redDic.Add(RedType.juese, caidan.m_n9);
            redDic.Add(RedType.beibao, caidan.m_n10);
            redDic.Add(RedType.jineng, caidan.m_n11);
            redDic.Add(RedType.wujiang, caidan.m_n12);
            isRedCodeLoadFinish = true;
            if (notice != null)
            {
                RefreshMainPageRedCode(notice);
                notice = null;
            }
            RefreshRedCodeLater();
        };

        WindowEx window = UIManager.Instance.GetWindow("UI_zhuye_win", true, false, init);
        if (window != null)
        {
            init(window);
        }
    }

    /// <summary>
    /// Returns true only when the type has a registered image. For an unknown type, a request to
    /// show is queued for later and a request to hide is dropped.
    /// </summary>
    public static bool SetRedIcon(RedType type, bool visible)
    {
        bool result = false;
        if (redDic.ContainsKey(type))
        {
            redDic[type].visible = visible;
            result = true;
        }
        else
        {
            result = false;
            if (visible)
            {
                _needRed.Add(type);
            }
        }
        return result;
         
    }

    /// <summary>
    /// Each notice shows one badge. A new mail notice also refetches the mail list, the multi-elite
    /// badge needs role level 40 or more, TEAM_BATTLE_SIGNUP is only logged, and types not listed
    /// are ignored.
    /// </summary>
    public static void RefreshMainPageRedCode(HPNotice msg)
    {
        if (!isRedCodeLoadFinish)
        {            
            notice = msg;
            return;
        }
        LoggerHelper.Debug("__________________________________HPNotice_  " + msg);
        for (int i = 0; i < msg.Notices.Count; i++)
        {
            NoticeItem item = msg.Notices[i];
            switch (item.NoticeType)
            {
                case NoticeType.NEW_MAIL:
                    SetRedIcon(RedType.youjian, true);
               
                    UI_youjian.SendGetEmailList();
                    break;
                case NoticeType.GIFT_NEW_MSG:
                    SetRedIcon(RedType.mubiao, true);
                    LoggerHelper.Debug("__________________________________HPNotice_ libao ");
                    break;
                case NoticeType.ALLIANCE_BOSS_OPEN:
                    SetRedIcon(RedType.juntuan, true);
                    LoggerHelper.Debug("__________________________________HPNotice_ gonghui ");
                    break;
                case NoticeType.NEW_MSG:
                    SetRedIcon(RedType.liaotian, true);
                    LoggerHelper.Debug("__________________________________HPNotice_ NEW_MSG ");
                    break;
                case NoticeType.TEAM_BATTLE_SIGNUP:
                    LoggerHelper.Debug("__________________________________HPNotice_ TEAM_BATTLE_SIGNUP ");
                    break;
                case NoticeType.ARENA_ALL_SIGNUP:
                    SetRedIcon(RedType.yanwuchang, true);
                    LoggerHelper.Debug("__________________________________HPNotice_ ARENA_ALL_SIGNUP ");
                    break;
                case NoticeType.MULTI_ELITE_AVALIABLE:
                    int lv = ServerDataManager.instance.mUserRoleInfo.Level;
                    if (lv >= 40)
                    {
                        SetRedIcon(RedType.duorenwuben, true);
                    }
                    LoggerHelper.Debug("__________________________________HPNotice_ MULTI_ELITE_AVALIABLE ");
                    break;
            }
        }

    }

    /// <summary>
    /// Requests a fresh notice packet and the mail list now, and activity info after a 1000 ms
    /// timer. Badges queued before init are then shown and the queue is emptied.
    /// </summary>
    private static void RefreshRedCodeLater()
    {
        LoggerHelper.Debug("__________________________________RefreshRedCodeLater");
        ServerProxy.Instance.SendEmptyPakcet(code.FETCH_NOTICE_C, false);//请求刷新红点  
        UI_youjian.SendGetEmailList();//大厅刷新红点
        TimerHeap.AddTimer(1000, 0, () =>
        {
            ActivityModel.instance.GetActivityInfo(); // 活动红点
        });
        for (int i = 0; i < _needRed.Count; i++)
        {
            SetRedIcon(_needRed[i], true);
        }
        _needRed.Clear();
    }

   
}
namespace UI.zhuye
{
    public class UI_ChengJiu : GButton
    {
        public const string URL = "ui://jmbowqrcu7fkv";
        public GImage m_n3;
        public GImage m_n4;
        public GTextField m_n55;
        public Controller m_button;
        public static UI_ChengJiu CreateInstance()
        {
            return (UI_ChengJiu)UIPackage.CreateObject("zhuye", "成就");
        }
        /// <summary>
        /// Children are bound by index, so the casts depend on the child order in the package's
        /// component matching 0, 1 and 2.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
            m_n3 = (GImage)GetChildAt(0);
            m_n4 = (GImage)GetChildAt(1);
            m_n55 = (GTextField)GetChildAt(2);
        }
    }

    public class UI_ChengMen : GButton
    {
        public const string URL = "ui://jmbowqrc81gh1k";
        public GImage m_n1;
        public GImage m_n2;
        public Controller m_button;
        public static UI_ChengMen CreateInstance()
        {
            return (UI_ChengMen)UIPackage.CreateObject("zhuye", "城门");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
        }
    }

    public class UI_ChongZhi : GButton
    {
        public const string URL = "ui://jmbowqrcei3329";
        public GImage m_n4;
        public GImage m_n3;
        public GTextField m_n55;
        public Controller m_button;
        public static UI_ChongZhi CreateInstance()
        {
            return (UI_ChongZhi)UIPackage.CreateObject("zhuye", "充值");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_button = GetControllerAt(0);
            m_n4 = (GImage)GetChildAt(0);
            m_n3 = (GImage)GetChildAt(1);
            m_n55 = (GTextField)GetChildAt(2);
        }
    }
}
