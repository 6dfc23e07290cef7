using UI;
using UnityEngine;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using GameLogic;
using ProtoBuf;

public class Driver : MonoBehaviour
{
    public static Driver Instance;

    //------------------------------重启游戏--------------------------
#if UNITY_ANDROID
    private static AndroidJavaObject restartjo;
#endif
    private static string _restart = "restart";
    public void Initialize() {
#if UNITY_ANDROID && !UNITY_EDITOR
        if (Application.platform == RuntimePlatform.Android)
        {
            if (restartjo == null)
            {
                AndroidJavaClass jc = new AndroidJavaClass("com.mellarel.restartgame.Restart");
                restartjo = jc.CallStatic<AndroidJavaObject>("getInstance", this.gameObject.name);
            }
            using (AndroidJavaClass aj = new AndroidJavaClass("com.elvivio.ElviVioUtil")) {
                if (aj != null) {
                    aj.CallStatic("getChannelFromXml");
                }
            }
        }
#endif
    }

    public void RestartGame() {
#if UNITY_ANDROID && !UNITY_EDITOR
        if (Application.platform == RuntimePlatform.Android)
        {
            restartjo.Call(_restart);
        }
#endif
    }

    public void RestartGame(int delay) {
#if UNITY_ANDROID && !UNITY_EDITOR
        if (Application.platform == RuntimePlatform.Android)
        {
            restartjo.Call(_restart, delay);
        }
#endif
    }
    //--------------------更新神领渠道号包号-----------------------------
    public void setElvivioChannel(string channel) {
        ServerDataManager.Channel = channel;
    }

    void Awake()
    {
#if FRAME_TEST || IOS_WEAK_N
#else
        if (Application.platform != RuntimePlatform.WindowsEditor)
        { //去除移动平台下的日志，从而提升性能
            LoggerHelper.CurrentLogLevels = LogLevel.ERROR | LogLevel.EXCEPT | LogLevel.CRITICAL;
        }
#endif
        //-- Phase 0
        Application.targetFrameRate = 30;
        FairyGUI.UIConfig.defaultFont = "方正粗圆简体";
        ServerDataManager.instance.Init();
        SerializeManager.Instance.Init();

        Welrovo.GameData.Language.setCurrentLangSuffix();
        FreeTypeData.fileName = "xml2/FreeTypeFont" + Welrovo.GameData.Language.Lang_suffix;
        FightLogData.fileName = "xml2/FightLogConfig" + Welrovo.GameData.Language.Lang_suffix;
        Welrovo.GameData.Language.instance.init("data/Lang/initialchinese" + Welrovo.GameData.Language.Lang_suffix, true);

        UI.LoadingUI.UI_Loading_win.SetText(common.getInitLanguageString("@CheckUpdate"));
        GamePrecedure.Init();
        VersionManager.Instance.Init();
        DontDestroyOnLoad(gameObject.transform.gameObject);
        EventDispatcher.AddEventListener(Events.InitEvent.BeginPhase2, Init2);
#if UNITY_ANDROID || UNITY_IPHONE
        if (Application.platform == RuntimePlatform.Android && Application.platform != RuntimePlatform.WindowsEditor)
        {
            Initialize();
            EventDispatcher.AddEventListener(Events.InitEvent.Reboot, RestartGame);
        }
#endif
    }

    private bool _beingInit2 = false;
    private float prePause = 0.0f;
    private float prePay = 0.0f;
    private float preTick = 0.0f;
    private void Init2()
    {
        _beingInit2 = true;
        EventDispatcher.RemoveEventListener(Events.InitEvent.BeginPhase2, Init2);
    }

    void Update()
    {
        if (_beingInit2)
        {
            _beingInit2 = false;
            InitPhase2();
        }
    }

    private void InitPhase2()
    {
        UI.LoadingUI.UI_Loading_win.SetText(common.getInitLanguageString("@PlzStandBy"));

#if UNITY_ANDROID || UNITY_IPHONE
        if (Application.platform == RuntimePlatform.Android && Application.platform != RuntimePlatform.WindowsEditor)
        {
            EventDispatcher.RemoveEventListener(Events.InitEvent.Reboot, RestartGame);
        }
#endif
        // -- Phase 2
        UIManager.Instance.Init();
        AudioManager.Instance.Init();
        EffectAudioPlayer.Instance.Init();
        UIBinder.BindAllPart1();
        UIBinder.BindAllPart2();
        UIBinder.BindAllPart3();
        UIBinder.BindAllPart4();
        UIBinder.BindAllPart5();

        InvokeRepeating("Tick", 1f, 0.02f);

        Welrovo.GameData.Language.instance.init("data/Lang/chinese" + Welrovo.GameData.Language.Lang_suffix, false);
        WaittingManager.instance.init();
        TipManager.Instance.init();
        ViewManager.Instance.init();

        //预先加载的图集
        ResourceLoader.Instance.LoadRes("UI/emoji/emoji", null);
        ResourceLoader.Instance.LoadRes("UI/背景框/背景框", null);
        ResourceLoader.Instance.LoadRes("UI/按钮/按钮", null);
        ResourceLoader.Instance.LoadRes("UI/CommonUI/CommonUI", null);
        ResourceLoader.Instance.LoadRes("UI/其它/其它", null);
        ResourceLoader.Instance.LoadRes("UI/菜单栏/菜单栏", null);
        ResourceLoader.Instance.LoadRes("UI/背景图片/背景图片", null);
        ResourceLoader.Instance.LoadRes("UI/背景图片1/背景图片1", null);
        ResourceLoader.Instance.LoadRes("UI/图标框/图标框", null);
        ResourceLoader.Instance.LoadRes("UI/Item/Item", null);
        ResourceLoader.Instance.LoadRes("UI/Equipments1/Equipments1", null);
        ResourceLoader.Instance.LoadRes("UI/Equipments2/Equipments2", null);
        ResourceLoader.Instance.LoadRes("UI/Equipments3/Equipments3", null);
        ResourceLoader.Instance.LoadRes("UI/Equipments4/Equipments4", null);
        ResourceLoader.Instance.LoadRes("UI/taozhuangsuipian/taozhuangsuipian", null);
        ResourceLoader.Instance.LoadRes("UI/Monster/Monster", null);
        ResourceLoader.Instance.LoadRes("UI/SkillIcon/SkillIcon", null);
        ResourceLoader.Instance.LoadRes("UI/角色图片/角色图片", () =>
        {
            UI.LoadingUI.UI_Loading_win.SetProgress(100, () =>
            {
                UIManager.Instance.OpenWindow("UI_dengluzhuce");
            }, 0.5f);
        });

		ActivityModule.instance.Init();
    }

    private void Tick()
    {
        TimerHeap.Tick();
        FrameTimerHeap.Tick();
        ServerProxy.Instance.Process();

        ServerProxy.Instance.Update();
        WaittingManager.instance.update(0.02f);
    }

    void OnApplicationQuit()
    {
        LoggerHelper.Debug("Disconnected!!!");
        ServerProxy.Instance.Disconnect();
        //客户端自己关闭socket而不用等待服务器，解决服务器自动断socket慢引发PlayerDataManager已经dispose而网络消息后到报错
        ServerProxy.Instance.Release();
        LoggerHelper.Debug("Disconnected Finished");
        SerializeManager.Instance.Save();
        DownloadManager.Instance.Dispose();
        LoggerHelper.Release();

        TalkingDataGA.OnEnd();
    }
    private void Quit() {
        ServerProxy.Instance.Process();
    }

    private void OnApplicationPause(bool pause)
    {
        LoggerHelper.Debug("pause  " + pause);
        if (pause) {
            TalkingDataGA.OnEnd();
            prePause = Time.realtimeSinceStartup;
        } else {
            float cur = Time.realtimeSinceStartup;
            float dis = cur - prePause;

            TalkingDataGA.OnStart("YOUR_TALKINGDATA_APP_ID", "185");
        }
    }

    private void OnApplicationFocus(bool focus) {
        LoggerHelper.Debug("focus   " + focus);
        if (focus) {
            TalkingDataGA.OnStart("YOUR_TALKINGDATA_APP_ID", "185");
        } else {
            TalkingDataGA.OnEnd(); 
        }
    }

    //登录回调，Android 用
    public void LoginCallBack(string username)
    {
        EventDispatcher.TriggerEvent<string>(Events.UIEvents.LoginSuccess185, username);
    }
}
