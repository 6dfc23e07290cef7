/*
 * Runs as a MonoBehaviour that drives the client's startup and session flow. It downloads the
 * server and notice lists, enters the main page after the game managers are set up, and returns to
 * login. Event handlers registered in Awake mostly just record values and set flags. Update then
 * consumes those flags: it ticks battles, advances a one-second server clock, runs the heartbeat
 * and reconnect timer, refreshes the patch-download progress text, and shows failure or reboot
 * dialogs. Dispose, reached from OnDestroy, tears down the managers and removes every listener
 * that Awake added.
 */
using System;
using System.Text;

using UnityEngine;

using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;

public class GamePrecedure : MonoBehaviour
{
    /// <summary>
    /// Static handle to the component; nothing in this class assigns it.
    /// </summary>
    public static GamePrecedure Instance;

    public static long CurrentGoodID = -1;  // 当前选中物品ID 为 -1时表示没有选中物品
    public static bool IsDataReady = false;
    
    /// <summary>
    /// Set by the BeginTick event; while true, each frame forwards Time.deltaTime to the battle
    /// fight helper.
    /// </summary>
    private bool _updateBattle = false;  // 驱动战场心跳
    private bool _updateViewBattle = false;  //驱动观看模式战场心跳
    /// <summary>
    /// Server time in whole seconds: set from outside through SetSetverTime, then advanced by one
    /// each time _elapseTime passes a second.
    /// </summary>
    private int _serverTime = 0;
    /// <summary>
    /// Master switch for the heartbeat logic in Update; EnterMainPage turns it on once server data
    /// is ready, and BackToLogin turns it off.
    /// </summary>
    private bool _beginHeartBeat = false;

    /// <summary>
    /// True while a heartbeat has been sent and its answer is awaited; _gotHeartBeatTime only
    /// accumulates while this is set.
    /// </summary>
    private bool _beginRecord = false;

    /// <summary>
    /// Seconds spent waiting for a heartbeat answer; above 10 a reconnect is forced.
    /// </summary>
    private float _gotHeartBeatTime = 0f;

    /// <summary>
    /// Seconds since the last heartbeat was sent; above 10 (with no answer pending) a new one is
    /// sent.
    /// </summary>
    private float _heartBeatTime = 0f;

    /// <summary>
    /// Fractional-second accumulator that feeds _serverTime.
    /// </summary>
    private float _elapseTime = 0f;

    /// <summary>
    /// The progress fields below are filled by event handlers, and Update applies them to the
    /// loading UI on the next frame, so several events in one frame cause a single redraw.
    /// </summary>
    private bool _updateTotalProgress = false;
    private bool _updateProgress = false;

    private int _updateCount = 0;
    private int _updateTotlaCount = 0;
    private long _bytesReceived = 0;
    private long _totalBytesToReceive = 0;
    private bool _showUpdateCompleted = false;
    private bool _showConfirmWin = false;
    private DownloadTask _task;
    private string _message = null;

    public int GetServerTime()
    {
        return _serverTime;
    }

    public void SetSetverTime(int time)
    {
        _serverTime = time;
    }

    /// <summary>
    /// Restarts the wait-for-answer timer; Update calls it after sending a heartbeat and after
    /// forcing a reconnect.
    /// </summary>
    public void ResetGotHeartBeatTime()
    {
        _gotHeartBeatTime = 0f;
    }

    /// <summary>
    /// Clearing _beginRecord stops the answer timer and lets Update send the next heartbeat once
    /// _heartBeatTime exceeds 10 seconds.
    /// </summary>
    public void ResetHeartBeatState()
    {
        _beginRecord = false;
    }

    /// <summary>
    /// Registers the eight listeners that Dispose later removes; the two lists must stay in step or
    /// handlers stay attached after teardown.
    /// </summary>
    void Awake()
    {
        
        EventDispatcher.AddEventListener<string>(Events.InitEvent.DownloadServerList, LoadServer);
        EventDispatcher.AddEventListener<string>(Events.InitEvent.DownloadNoticeList, LoadNotice);
        EventDispatcher.AddEventListener<bool>(Events.BattleEvents.ViewBattleTick, ViewBattleTick);
        

        EventDispatcher.AddEventListener<bool>(Events.BattleEvents.BeginTick, BeginTick);

        

        EventDispatcher.AddEventListener<int, int>(Events.UIEvents.Update.RefreshTotalProgress, RecvTotalUpdateProgress);
        EventDispatcher.AddEventListener<int, int, long, long>(Events.UIEvents.Update.RefreshProgress, RecvUpdateProgress);
        EventDispatcher.AddEventListener(Events.UIEvents.Update.UpdateCompleted, UpdateCompleted);
        EventDispatcher.AddEventListener<DownloadTask, string>(Events.UIEvents.Update.ShowDownloadFailed, RecvShowDownloadFailed);
    }

    public void LoadServer(string url)
    {
        // With no network at all, the download is not attempted; the only choice offered is to
        // quit the app.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            UI.InitInfo.UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.Confirm,
                            common.getInitLanguageString("@NoNetWork"),
                            () => Application.Quit());

            return;
        }

        LoggerHelper.Info(url);
        StartCoroutine(LoadServerList(url));
    }

    public void LoadNotice(string url)
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            UI.InitInfo.UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.Confirm,
                           common.getInitLanguageString("@NoNetWork"),
                           () => Application.Quit());

            return;
        }

        LoggerHelper.Info(url);
        StartCoroutine(LoadNoticeList(url));
    }

    private void BeginTick(bool needTick)
    {
        _updateBattle = needTick;
    }

    private System.Collections.IEnumerator LoadServerList(string url)
    {
        string targetUrl;
        if (!url.StartsWith("http://"))
        {
            targetUrl = "http://" + url;
        }
        else
        {
            targetUrl = url;
        }

        targetUrl += "?rnd=" + UnityEngine.Random.Range(0, 100);
        WWW www = new WWW(targetUrl);
        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            EventDispatcher.TriggerEvent<string>(Events.InitEvent.DispachInfo, www.text);
        }
        else
        {
            LoggerHelper.Error("Load Server Failed");
            // Offers retry or quit; retry starts a fresh coroutine with the original url, so a new
            // rnd value is drawn.
            UI.InitInfo.UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.ConfirmAndCancel,
                            common.getInitLanguageString("@SeverConstsSeverFileFailedMsg"),
                            () => StartCoroutine(LoadServerList(url)),
                            () => Application.Quit());
        }
    }

    /// <summary>
    /// 下载公告列表
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    private System.Collections.IEnumerator LoadNoticeList(string url)
    {
        string targetUrl;
        if (!url.StartsWith("http://"))
        {
            targetUrl = "http://" + url;
        }
        else
        {
            targetUrl = url;
        }

        targetUrl += "?rnd=" + UnityEngine.Random.Range(0, 100);
        WWW www = new WWW(targetUrl);
        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            // Same flow as LoadServerList, except success raises NoticeLoad with the downloaded
            // text.
            EventDispatcher.TriggerEvent<string>(Events.InitEvent.NoticeLoad, www.text);
        }
        else
        {
            LoggerHelper.Error("Load Server Failed");
            UI.InitInfo.UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.ConfirmAndCancel,
                            common.getInitLanguageString("@SeverConstsSeverFileFailedMsg"),
                            () => StartCoroutine(LoadNoticeList(url)),
                            () => Application.Quit());
        }
    }

	public void BeginEnterMainPage()
	{
		StartCoroutine(EnterMainPage());
	}

	/// <summary>
	/// Order matters here: managers are initialised first, the loading bar shows 30%, and then the
	/// coroutine waits one second outside the Windows editor. It then checks ServerDataManager
	/// every frame, yielding one frame each time, until the data is ready. Only then does the
	/// heartbeat start and the menu open.
	/// </summary>
	private System.Collections.IEnumerator EnterMainPage()
	{
		InitManager();

        UI.LoadingUI.UI_Loading_win.ShowTip();
		UI.LoadingUI.UI_Loading_win.SetProgress(30);

        if(Application.platform != RuntimePlatform.WindowsEditor)
            yield return new WaitForSeconds(1);

        while (!ServerDataManager.instance.IsDataReady())
        {
            yield return 1;
        }

		_beginHeartBeat = true;

        // The loading bar reaches 80% when the menu callback runs and 100% only after the main
        // window has opened and RefreshMainUI has fired. RedPointMgr.Init is called right after
        // OpenWindow is issued, not inside its callback.
        UI.CommonUI.UI_CaiDanLan.ShowMenu(() => 
        {
            int eCnt = Welrovo.GameData.EquipData.dataMap.Count;

            UI.LoadingUI.UI_Loading_win.SetProgress(80);

            UI.UIManager.Instance.OpenWindow("UI_zhuye_win", () =>
            {
                EventDispatcher.TriggerEvent(Events.UIEvents.RefreshMainUI);
                UI.LoadingUI.UI_Loading_win.SetProgress(100);
            });

            RedPointMgr.Init();
        });
    }

	/// <summary>
	/// Each call here is paired with a Dispose in DisposeManager, so a manager added in one place
	/// needs its counterpart in the other.
	/// </summary>
	private void InitManager()
	{
        GameLogic.BattleFightHelper.Instance.OnInit();
        WorldBossManager.Instance.Init();
        GameLogic.BattleDataHelper.Instance.OnInit();
        TitleManager.Instance.OnInit();
        GuildDataManager.Instance.Init();
        ABManager.Instance.Init();
        ABTeamInfoManager.Instance.Init();
        MercenaryHaloManager.Instance.OnInit();
        EquipSuitManager.Instance.Init();
        GameLogic.MountsManager.Instance.Init();
	}

	/// <summary>
	/// Stops the heartbeat before the managers are disposed, so Update sends no packets during
	/// teardown. The login window opens only after CloseAllWin reports that every window is closed.
	/// </summary>
	public void BackToLogin()
	{
        _beginHeartBeat = false;
        DisposeManager();
        UI.CommonUI.UI_CaiDanLan.HideMenu();
        UI.UIManager.Instance.CloseAllWin(() => UI.UIManager.Instance.OpenWindow("UI_dengluzhuce"));
	}

	private void DisposeManager()
	{
        GameLogic.BattleFightHelper.Instance.Dispose();
        GameLogic.BattleDataHelper.Instance.Dispose();
        TitleManager.Instance.Dispose();
        GuildDataManager.Instance.Dispose();
        ABManager.Instance.Dispose();
        ABTeamInfoManager.Instance.Dispose();
        MercenaryHaloManager.Instance.Dispose();
        WorldBossManager.Instance.Dispose();
        EquipSuitManager.Instance.Dispose();
        GameLogic.MountsManager.Instance.Dispose();
	}

    private void ViewBattleTick(bool needUpdate)
    {
        _updateViewBattle = needUpdate;
    }

    private void RecvTotalUpdateProgress(int count, int totalcount)
    {
        _updateCount = count;
        _updateTotlaCount = totalcount;
        _updateTotalProgress = true;
    }

    /// <summary>
    /// Stores byte counts as well as file counts, so UpdateProgress can show kilobytes and a
    /// percentage for the current file.
    /// </summary>
    private void RecvUpdateProgress(int count, int totalcount, long bytesReceived, long totalBytesToReceive)
    {
        _updateCount = count;
        _updateTotlaCount = totalcount;
        _totalBytesToReceive = totalBytesToReceive;
        _bytesReceived = bytesReceived;
        _updateProgress = true;
    }

    private void UpdateCompleted()
    {
        _showUpdateCompleted = true;
    }

    /// <summary>
    /// Keeps the failed task and message so that ShowDownloadFailed, run from Update, can report
    /// them and hand the task back to DownloadManager.
    /// </summary>
    private void RecvShowDownloadFailed(DownloadTask task, string message)
    {
        _showConfirmWin = true;
        _task = task;
        _message = message;
    }

    private void UpdateTotalProgress()
    {
        StringBuilder tip = new StringBuilder();
        tip.Append(common.getInitLanguageString("@Updating"));
        tip.Append(",");
        tip.Append(common.getInitLanguageString("@TotalUpdated", _updateCount, _updateTotlaCount));
        UI.LoadingUI.UI_Loading_win.SetText(tip.ToString());
    }

    /// <summary>
    /// Sizes are shown in units of 1000 bytes, rounded down. For example, 512000 of 2048000 bytes
    /// shows as 512 and 2048, and the bar is set to 25 percent over 0.1 seconds.
    /// </summary>
    private void UpdateProgress()
    {   
        StringBuilder tip = new StringBuilder();
        tip.Append(common.getInitLanguageString("@Updating"));
        tip.Append(",");
        tip.Append(common.getInitLanguageString("@UpdateProgress", Mathf.FloorToInt(_bytesReceived / 1000f),
                                                                 Mathf.FloorToInt(_totalBytesToReceive / 1000f)));
        tip.Append(",");
        tip.Append(common.getInitLanguageString("@TotalUpdated", _updateCount, _updateTotlaCount));
        UI.LoadingUI.UI_Loading_win.SetText(tip.ToString());
        int percent = Mathf.FloorToInt(_bytesReceived * 1f / _totalBytesToReceive * 100);
        UI.LoadingUI.UI_Loading_win.SetProgress(percent, null, 0.1f);
    }

    private void ShowDownloadFailed()
    {
        LoggerHelper.Error("file:" + _task.FilePath + " reason:" + _message);
        // The dialog appends the raw failure message to the localized text; its two callbacks
        // either re-run CheckDownloadList or pass the failed task to DownloadFinishWithMd5.
        UI.InitInfo.UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.Confirm,
                                                        common.getInitLanguageString("@UpdateFileListFailed", _task.FilePath) + _message,
                                                        () => DownloadManager.Instance.CheckDownloadList(),
                                                        () => DownloadManager.Instance.DownloadFinishWithMd5(_task));
    }

    void Update()
    {
        if (_updateBattle)
        {
            GameLogic.BattleFightHelper.Instance.UpdateState(Time.deltaTime);
        }

        if (_updateViewBattle)
        {
            GameLogic.ViewBattleFightHelper.Instance.UpdateState(Time.deltaTime);
        }

        // At most one second is added per frame. After a 2.5 s frame spike, _elapseTime is 1.5 and
        // _serverTime gains one; the rest is caught up on later frames.
        _elapseTime += Time.deltaTime;
        if (_elapseTime > 1f)
        {
            _elapseTime -= 1;
            _serverTime++;
        }

        // Heartbeat cycle: after more than 10 s idle, a packet is sent and the answer timer starts
        // at 0. If no reset arrives within 10 s, ServerProxy reconnects and the cycle restarts.
        // The send interval keeps counting while an answer is pending, so it measures time since
        // the last send.
        if (_beginHeartBeat && !RemoteProxy.IsReconnecting)
        {
            // This check runs before the send branch, so in the frame a heartbeat is sent the
            // freshly reset timer cannot trigger a reconnect.
            if (_beginRecord && _gotHeartBeatTime > 10f)
            {
                ServerProxy.Instance.Reconnect();
                ResetGotHeartBeatTime();
                ResetHeartBeatState();
                _heartBeatTime = 0f;
            }

            if (!_beginRecord && _heartBeatTime > 10f)
            {
                HPHeartBeat hb = new HPHeartBeat();
                Welrovo.Game.ServerProxy.Instance.SendPakcet(hb);
                _beginRecord = true;
				ResetGotHeartBeatTime();
                _heartBeatTime = 0f;
            }
            else
            {
                _heartBeatTime += Time.deltaTime;
            }

            if (_beginRecord)
            {
                _gotHeartBeatTime += Time.deltaTime;
            }
        }
        else
        {
            // While the heartbeat is off or a reconnect is underway, the answer timer is parked at
            // -10. If _beginRecord is still set when checks resume, it must climb 20 s before
            // another reconnect.
            _gotHeartBeatTime = -10f;
            _heartBeatTime = 0f;
        }

        // Any key press or touch closes the item detail popup.
        if(Input.anyKeyDown || Input.touchCount > 0)
        {
            UI.Info.UI_ItemDetail.HideInfo();
        }

        // Each flag is cleared before its UI refresh, so a given event is applied once even if the
        // refresh itself raises further events.
        if (_updateTotalProgress)
        {
            _updateTotalProgress = false;
            UpdateTotalProgress();
        }

        if (_updateProgress)
        {
            _updateProgress = false;
            UpdateProgress();
        }

        if(_showConfirmWin)
        {
            _showConfirmWin = false;
            ShowDownloadFailed();
        }

        if (_showUpdateCompleted)
        {
            _showUpdateCompleted = false;
            UI.LoadingUI.UI_Loading_win.SetText(common.getInitLanguageString("@Updated"));
            // When a reboot is needed after patching, the dialog is shown and Update returns
            // early, skipping the F2 check for that frame. Android raises a Reboot event, while
            // the Windows player launches its executable again and then quits.
            if (Application.platform == RuntimePlatform.Android)
            {
                if(GameLogic.VersionManager.Instance.NeedReboot)
                {
                    UI.InitInfo.UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.Confirm,
                                                               common.getInitLanguageString("@UpdateCompleteRequireReboot"),
                                                               () => EventDispatcher.TriggerEvent(Events.InitEvent.Reboot));
                    return;
                }
            }
            else if(Application.platform == RuntimePlatform.WindowsPlayer)
            {
                if(GameLogic.VersionManager.Instance.NeedReboot)
                {
                    UI.InitInfo.UI_InitConfirm_win.ShowConfirm(UI.ConfirmType.Confirm,
                                                               common.getInitLanguageString("@UpdateCompleteRequireReboot"),
                                                               () =>   { 
                                                                            System.Diagnostics.Process.Start("GuaLeMeSanGuo.exe");
                                                                            Application.Quit();
                                                                       });
                    return;
                }
            }
        }

        // On the Windows player, F2 toggles the window between a 1x1 size and 405x720, using a
        // height of 1 to tell which state it is in.
        if (Application.platform == RuntimePlatform.WindowsPlayer)
        {
            if (Input.GetKeyDown(KeyCode.F2))
            {
                if (Screen.height == 1)
                {
                    Screen.SetResolution(405, 720, false);
                }
                else
                {
                    Screen.SetResolution(1, 1, false);
                }
            }
        }
    }

    /// <summary>
    /// Called from OnDestroy; besides the managers, it detaches every handler added in Awake so the
    /// dispatcher keeps no references to this destroyed component.
    /// </summary>
    public void Dispose()
    {
        DisposeManager();
        EventDispatcher.RemoveEventListener<string>(Events.InitEvent.DownloadServerList, LoadServer);
        EventDispatcher.RemoveEventListener<string>(Events.InitEvent.DownloadNoticeList, LoadNotice);
        EventDispatcher.RemoveEventListener<bool>(Events.BattleEvents.ViewBattleTick, ViewBattleTick);
        EventDispatcher.RemoveEventListener<bool>(Events.BattleEvents.BeginTick, BeginTick);
        
        EventDispatcher.RemoveEventListener<int, int>(Events.UIEvents.Update.RefreshTotalProgress, RecvTotalUpdateProgress);
        EventDispatcher.RemoveEventListener<int, int, long, long>(Events.UIEvents.Update.RefreshProgress, RecvUpdateProgress);
        EventDispatcher.RemoveEventListener(Events.UIEvents.Update.UpdateCompleted, UpdateCompleted);
        EventDispatcher.RemoveEventListener<DownloadTask, string>(Events.UIEvents.Update.ShowDownloadFailed, RecvShowDownloadFailed);
    }

    void OnDestroy()
    {
        Dispose();
    }

    /// <summary>
    /// Registers each type returned by WindowExInfo with the UI manager, skipping null entries.
    /// </summary>
    public static void Init()
    {
        System.Type[] windowExList = WindowExInfo.getWindowExList();
        for (int i = 0; i < windowExList.Length; i++)
        {
            if (windowExList[i] == null) continue;
            UI.UIManager.Instance.AddWindowEx(windowExList[i]);
        }

    }

    public static void InitGameData()
    {
       
    }
}
