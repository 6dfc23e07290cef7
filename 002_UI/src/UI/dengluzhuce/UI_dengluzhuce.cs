/*
 * Drives the login window. OnInit resolves the selected server through SetIpAndPort, shows its
 * name, restores or clears the account field depending on platform, and wires the account, start
 * and server-select buttons plus the LoginRet and LoginSuccess185 events. OnShown starts the
 * platform login every time the window appears (SDKHandler on Android, iosSDKmanager on iPhone,
 * the UI_Login_win window on the Windows player) and then checks whether the notice should pop up.
 * The start button checks the server and user name, reconnects ServerProxy to the selected address
 * and logs in, and OnLoginRet then opens UI_xuanzezhiye or enters the main page. The static
 * selection fields and label handles are shared state that UI_ZuJian1 writes when a server is
 * picked in UI_dengluzhuce2.
 */
using UI.CommonUI;
using Welrovo.Game;
using ProtoFiles;
using System;
using System.Collections.Generic;
using Welrovo.Util;
/**This is an automatically generated class by FairyGUI. Please do not modify it.**/

using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;

namespace UI.dengluzhuce
{

    public class UI_dengluzhuce : WindowEx
    {
        public const string URL = "ui://i8bhc4ghjh1j0";

        public GLoader m_n1;
        public UI_XuanQu m_n36;
        public GTextInput m_n8;
        public UI_XuanQu m_n31;
        public GTextField m_n9;
        public GTextField m_n13;
        public GComponent m_n35;
        public GTextField m_n38;
        public GImage m_n39;

        /// <summary>
        /// The selection is shared with UI_ZuJian1 and read by OnClickLoginBtn. It starts from the
        /// default server settings when the class is first used and is later overwritten by
        /// SetIpAndPort. int.Parse throws during type initialization if defaultServerPort is not an
        /// integer.
        /// </summary>
        public static string currentSelectIP = Welrovo.GameData.SettingData.GetContent("defaultServerIp");
        public static int currentSelectPort = int.Parse(Welrovo.GameData.SettingData.GetContent("defaultServerPort"));
        /// <summary>
        /// Stays empty until SetIpAndPort finds a server; OnClickLoginBtn treats an empty value as
        /// "no server chosen" and refuses to log in.
        /// </summary>
        public static string RecentlyName = string.Empty;
        /// <summary>
        /// Set to true by checkNoticeRed right after it opens the notice window.
        /// </summary>
        public static bool isPopNotice = false;
        public static int currentSelectID = 0;

        #region 属性成员
        GTextInput _userName;
        /// <summary>
        /// Static handles to this window's m_n9 and m_n8, assigned in OnInit, let UI_ZuJian1
        /// rewrite the server label without holding the window. They point at the most recently
        /// initialized instance.
        /// </summary>
        public static GTextField M_n9;
        public static GTextField M_n8;
        #endregion

        private const string BuglyAppIDForiOS = "iso appid";
        private const string BuglyAppIDForAndroid = "YOUR_BUGLY_ANDROID_APPID";

        public UI_dengluzhuce()
        {
        }

        public static UI_dengluzhuce CreateInstance()
        {
            return (UI_dengluzhuce)UIPackage.CreateObject("dengluzhuce", "dengluzhuce");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (GLoader)GetChildAt(0);
            // Children are bound by index, so their order in the package must match these indices
            // and types, or the casts throw InvalidCastException.
            m_n36 = (UI_XuanQu)GetChildAt(1);
            m_n8 = (GTextInput)GetChildAt(2);
            m_n31 = (UI_XuanQu)GetChildAt(3);
            m_n9 = (GTextField)GetChildAt(4);
            m_n13 = (GTextField)GetChildAt(5);
            m_n35 = (GComponent)GetChildAt(6);
            m_n38 = (GTextField)GetChildAt(7);
            m_n39 = (GImage)GetChildAt(8);
        }

        protected override void OnInit()
        {
            m_n1.url = "UI/Background/LoginBG";
            m_n38.text = common.getInitLanguageString("@LocalGameVersion", GameLogic.VersionManager.Instance.LocalVersion);
            base.OnInit();
            InitBuglySDK();
            // _userName and M_n8 are the same input as m_n8, so text written into m_n8 by
            // onLoginSuccess185 is what OnClickLoginBtn and OnLoginRet read.
            _userName = this.m_n8.asTextInput;
            M_n9 = m_n9;
            M_n8 = m_n8;
            List<ServerInfo> infos = ServerDataManager.instance.ServerInfo;
            // SetIpAndPort must run before SetRecentlyName, because it is what fills RecentlyName
            // from the server list and the saved RecentlyID.
            SetIpAndPort();
            SetRecentlyName();
            string accounttext = GameLogic.SerializeManager.Instance.GetContent("Account");
            // Restores the last saved Account when there is one; otherwise the field is emptied
            // and shows the localized prompt.
            if (!string.IsNullOrEmpty(accounttext))
            {
                this.m_n8.text = accounttext;
            }
            else
            {
                this.m_n8.text = string.Empty;
                this.m_n8.promptText = common.getLanguageString("@inputZhangHao");
            }
            // On Android, iPhone and Windows player builds the field is cleared and disabled,
            // overriding the account just restored; there the name is filled in later by
            // onLoginSuccess185.
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.WindowsPlayer)
            {
                if (Application.platform != RuntimePlatform.WindowsEditor)
                {
                    m_n8.text = string.Empty;
                    this.m_n8.enabled = false;
                }
            }


            // Every handler and listener added here is removed again in Dispose.
            this.m_n36.onClick.Add(OnClickAccountBtn);
            this.m_n35.onClick.Add(OnClickLoginBtn);
            this.m_n31.onClick.Add(OnClickSelectServer);

            EventDispatcher.AddEventListener<HPLoginRet>(Events.UIEvents.LoginRet, OnLoginRet);
            EventDispatcher.AddEventListener<String>(Events.UIEvents.LoginSuccess185, onLoginSuccess185);

            m_n13.text = common.getLanguageString("@click2select");
            (this.m_n35 as UI_KaiShiYouXi).m_n6.text = common.getLanguageString("@kaishiyouxi");

        }


        /// <summary>
        /// 点击账号进入按钮
        /// </summary>
        void OnClickAccountBtn()
        {
            // Restarts the platform login on demand: Android goes through SDKHandler, iPhone
            // through iosSDKmanager, and the Windows player reopens UI_Login_win. On any other
            // platform the button does nothing.
            if (Application.platform == RuntimePlatform.Android && Application.platform != RuntimePlatform.WindowsEditor)
            {
                callLogin();
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer && Application.platform != RuntimePlatform.OSXEditor)
            {
                iosSDKmanager.Onlogin();
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                UIManager.Instance.OpenWindow("UI_Login_win", false, true);
            }            
        }

        protected override void OnShown()
        {
            base.OnShown();
            // Runs on every showing, unlike OnInit. iPhone initializes its SDK before calling
            // Onlogin here, which OnClickAccountBtn does not repeat.
            if (Application.platform == RuntimePlatform.Android && Application.platform != RuntimePlatform.WindowsEditor)
            {
                callLogin();
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer && Application.platform != RuntimePlatform.OSXEditor)
            {
                iosSDKmanager.InitIos185SDK();
                iosSDKmanager.Onlogin();
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                m_n8.enabled = false;
                UIManager.Instance.OpenWindow("UI_Login_win", false, true);
                // Removing before adding keeps at most one LOGIN_SUCCESS subscription across
                // repeated showings, so onWinLoginSuccess runs once per login.
                EventDispatcher.RemoveEventListener(Events.WinLoginEvents.LOGIN_SUCCESS, onWinLoginSuccess);
                EventDispatcher.AddEventListener(Events.WinLoginEvents.LOGIN_SUCCESS, onWinLoginSuccess);
            }
            checkNoticeRed();
        }

        private void checkNoticeRed()
        {
            List<string> notice = ServerDataManager.instance.NoticeInfoList;
            // The notice pops up when the stored noticeNumStr differs from the character length of
            // the first notice. For example, a stored "120" and a first notice of 118 characters
            // opens it. A missing value counts as 0, and int.Parse throws on a non-numeric stored
            // value.
            string noticeNum = GameLogic.SerializeManager.Instance.GetContent("noticeNumStr");
            if (notice != null)
            {
                int num = 0;
                if (!string.IsNullOrEmpty(noticeNum))
                {
                    num = int.Parse(noticeNum);
                }
                if (notice != null && notice.Count > 0 && notice[0].Length != num)
                {
                    PageManager.ShowHelpWindow(ServerDataManager.instance.NoticeInfoList, true);
                    UI_dengluzhuce.isPopNotice = true;
                }
            }
        }

        protected override void AddSpecialRelation()
        {
            // Keeps the background loader sized with the window.
            m_n1.AddRelation(this, RelationType.Size);
        }

        /// <summary>
        /// 反初始化
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this.m_n35.onClick.Remove(OnClickLoginBtn);
            this.m_n31.onClick.Remove(OnClickSelectServer);
            this.m_n36.onClick.Remove(OnClickAccountBtn);
            EventDispatcher.RemoveEventListener<String>(Events.UIEvents.LoginSuccess185, onLoginSuccess185);
            EventDispatcher.RemoveEventListener<HPLoginRet>(Events.UIEvents.LoginRet, OnLoginRet);
            EventDispatcher.RemoveEventListener(Events.WinLoginEvents.LOGIN_SUCCESS, onWinLoginSuccess);
            
        }
        
        /// <summary>
        /// 登陆按钮的点击事件
        /// </summary>
        void OnClickLoginBtn()
        {
            // An empty RecentlyName means SetIpAndPort found no server, so login is refused before
            // any network work.
            if (RecentlyName.Equals(string.Empty))
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@selectfuwuqi"));
                return;
            }
            BuglyAgent.EnableExceptionHandler();

            // On platforms where the field is disabled, this check passes only after
            // onLoginSuccess185 has filled in the name.
            if (string.IsNullOrEmpty(_userName.text))
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@userNameNull"));
                return;
            }
            //用户点击开始游戏时才检查网络

            if (ServerProxy.Instance.Connected)
            {
                ServerProxy.Instance.Disconnect();
            }
            if (ServerProxy.Instance.Connect(currentSelectIP, currentSelectPort))
            {
                LoggerHelper.Debug("服务器 连接成功");
                ServerProxy.Instance.Login(_userName.text, "dsafwafwf", "1");
            }
            else
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@CannotConnectServer"));
            }
            // The account is saved whether or not the connection succeeded.
            GameLogic.SerializeManager.Instance.SetContent("Account", this.m_n8.text);

        }

        /// <summary>
        /// Resolves the selected server into the static fields. If a saved RecentlyID matches an
        /// entry, that entry wins. If it is saved but absent, the first entry is used and
        /// RecentlyID is overwritten with its ID. If nothing is saved, the first entry is used
        /// without saving. For example, a saved ID 12 with list IDs 3, 5 and 9 picks 3 and saves 3.
        /// A null or empty list logs a message and leaves the previous values untouched.
        /// </summary>
        public static void SetIpAndPort()
        {

            List<ServerInfo> infos = ServerDataManager.instance.ServerInfo;
            if (PlayerPrefs.HasKey("RecentlyID"))
            {
                int recentlyID = PlayerPrefs.GetInt("RecentlyID");
                if (infos != null)
                {
                    bool hasRecent = false;
                    for (int i = 0; i < infos.Count; i++)
                    {
                        //判断记录登录的游戏是否在列表里面，如果不在重置ip和port成列表的第一个
                        if (recentlyID == infos[i].ID)
                        {
                            hasRecent = true;
                            currentSelectIP = infos[i].IP;
                            currentSelectPort = infos[i].Port;
                            currentSelectID = infos[i].ID;
                            // RecentlyName gets the same name-plus-suffix rule as the row labels
                            // in UI_ZuJian1, so the login label matches what the picker showed.
                            if (infos[i].State.Equals("new"))
                            {
                                RecentlyName = infos[i].Name + common.getLanguageString("@newservers");
                            }
                            else if (infos[i].State.Equals("hot"))
                            {
                                RecentlyName = infos[i].Name + common.getLanguageString("@hotservers");
                            }
                            else
                            {
                                RecentlyName = infos[i].Name;
                            }
                            break;
                        }
                    }
                    if (!hasRecent && infos.Count > 0)
                    {
                        currentSelectIP = infos[0].IP;
                        currentSelectPort = infos[0].Port;
                        currentSelectID = infos[0].ID;
                        if (infos[0].State.Equals("new"))
                        {
                            RecentlyName = infos[0].Name + common.getLanguageString("@newservers");
                        }
                        else if (infos[0].State.Equals("hot"))
                        {
                            RecentlyName = infos[0].Name + common.getLanguageString("@hotservers");
                        }
                        else
                        {
                            RecentlyName = infos[0].Name;
                        }
                        PlayerPrefs.SetInt("RecentlyID", currentSelectID);
                    }
                }
                else
                {
                    LoggerHelper.Debug("________________________serverList is null");
                }
            }
            else if (infos != null && infos.Count > 0)
            {
                currentSelectIP = infos[0].IP;
                currentSelectPort = infos[0].Port;
                currentSelectID = infos[0].ID;
                if (infos[0].State.Equals("new"))
                {
                    RecentlyName = infos[0].Name + common.getLanguageString("@newservers");
                }
                else if (infos[0].State.Equals("hot"))
                {
                    RecentlyName = infos[0].Name + common.getLanguageString("@hotservers");
                }
                else
                {
                    RecentlyName = infos[0].Name;
                }
            }
            else
            {
                LoggerHelper.Error("__________________serverList is null");
            }
        }

        /// <summary>
        /// Only copies the static RecentlyName; it shows stale text unless SetIpAndPort has run
        /// first.
        /// </summary>
        private void SetRecentlyName()
        {
            m_n9.text = RecentlyName;
        }

        /// <summary>
        /// 选区按钮的点击事件
        /// </summary>
        void OnClickSelectServer()
        {
            UIManager.Instance.OpenWindow("UI_dengluzhuce2", false, true);
        }

        /// <summary>
        /// Records the account and server ID in ServerDataManager before branching. A RoleItemId of
        /// 0 opens UI_xuanzezhiye and keeps this window open; any other value closes this window
        /// and enters the main page.
        /// </summary>
        private void OnLoginRet(HPLoginRet msg)
        {
            ServerDataManager.UserAccount = _userName.text;
            ServerDataManager.ServerID = currentSelectID;
            if (msg.RoleItemId == 0)
            {
                //创建角色
                UIManager.Instance.OpenWindow("UI_xuanzezhiye");
            }
            else
            {
                UIManager.Instance.CloseWindow("UI_dengluzhuce");
                GamePrecedure.Instance.BeginEnterMainPage();
            }
        }

        private void onLoginSuccess185(String username)
        {
            // Fills the account field and persists it under Account, so the next OnInit can
            // restore it on platforms that keep the field editable.
            this.m_n8.text = username;
            GameLogic.SerializeManager.Instance.SetContent("Account", username);
        }

        private void callLogin()
        {
            SDKHandler.inst.sendLogin();

        }

        #region BuglySDK
        /// <summary>
        /// Init the bugly sdk
        /// </summary>
        void InitBuglySDK()
        {
            //Init your bugly sdk
            //--------------------------------------
            //1. Config debug mode (if it's not debug mode, call BuglyAgent.ConfigDebugMode(false);
            BuglyAgent.ConfigDebugMode(true);
            //2. Config default bugly sdk
            BuglyAgent.ConfigDefault("Bugly", null, "sampleuser", 0);
            //------------
            //                  .Net error report
            //------------
            //1. Init
            if (Application.platform == RuntimePlatform.Android)
            {
                // Only Android receives an app ID here; every platform still gets debug mode, the
                // default configuration and the exception handler.
                BuglyAgent.InitWithAppId(BuglyAppIDForAndroid); //要尽可能早的初始化
            }
            //2. Enable exception handler
            BuglyAgent.EnableExceptionHandler();
            BuglyAgent.PrintLog(LogSeverity.LogWarning, "Init the bugly sdk");
        }
        #endregion

        #region WinLogin
        /// <summary>
        /// Reached on the Windows player through LOGIN_SUCCESS, subscribed in OnShown. It stores
        /// the account the same way as the SDK path and also saves the password under Pass.
        /// </summary>
        void onWinLoginSuccess()
        {
            onLoginSuccess185(WinUserModel.Instance.account);
            GameLogic.SerializeManager.Instance.SetContent("Pass", WinUserModel.Instance.pwd);
        }
        #endregion
    }
}
