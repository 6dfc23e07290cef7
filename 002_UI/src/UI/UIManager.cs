/*
 * Keeps one registry of FairyGUI windows keyed by name. AddWindowEx records each window class's
 * static CreateInstance method, and InitWinPkgPos loads a map from window name to package path. A
 * window must be registered before it can be opened. RealOpenWin loads the package through
 * AddPackage, calls the factory, lays the window out with InitWin and shows it. Each shown window
 * is pushed onto a stack whose top is the current window. Closing removes the window's entry from
 * anywhere in that stack and takes the new top as current. ViewManager queues scrolling tip texts
 * and plays them one after another on a repeating timer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using UnityEngine;
using Welrovo.Util;
using static Welrovo.Util.Events;
using UI;
using UI.Info;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoBuf;
using FairyGUI;
using ProtoFiles;
using GameLogic;
using Assets.Scripts.GameLogic;

namespace UI
{
    public class UIManager
    {
        /// <summary>
        /// Name of the window treated as current: set when a window is shown, and reset to the
        /// stack top, or empty, after a close.
        /// </summary>
        private string _curWin;
        /// <summary>
        /// Shared counter for window UUIDs; it is pre-incremented on each creation, so the first
        /// window created gets UUID 1.
        /// </summary>
        private static int idnmber;
        /// <summary>
        /// Count of confirm windows created and not yet closed, also used as the name suffix for
        /// the next one: the first is "UI_Confirm_win" (count 0), and its creation raises the count
        /// to 1, so a second open dialog is "UI_Confirm_win1".
        /// </summary>
        private int _curBoxNum;

        /// <summary>
        /// Created instances keyed by the name they were opened with, so numbered confirm windows
        /// each get their own entry.
        /// </summary>
        private Dictionary<string, WindowEx> _winDic = new Dictionary<string, WindowEx>();
        /// <summary>
        /// Names whose open is still in progress, including while a package loads; a second open
        /// request for the same name is dropped until the first finishes.
        /// </summary>
        private List<string> _openingWins = new List<string>();

        /// <summary>
        /// Shown windows with the most recent on top; the waiting page is never pushed.
        /// </summary>
        private Stack<string> _winOpenList = new Stack<string>();

        /// <summary>
        /// Window name to package resource path, filled as a whole by InitWinPkgPos.
        /// </summary>
        private Dictionary<string, string> _winPkgPos = new Dictionary<string, string>();

        /// <summary>
        /// Window class name to its static CreateInstance method, invoked with no arguments by
        /// RealOpenWin.
        /// </summary>
        public Dictionary<string, MethodInfo> _container = new Dictionary<string, MethodInfo>();
        /// <summary>
        /// One-shot callbacks per window name, run with the instance and then removed when
        /// RealOpenWin next shows that window.
        /// </summary>
        public Dictionary<string, Action<WindowEx>> _cbForGuide = new Dictionary<string, Action<WindowEx>>();

        private UIManager() { }

        private static UIManager _instance = null;
        /// <summary>
        /// Created on first access.
        /// </summary>
        public static UIManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UIManager();
                }
                return _instance;
            }
        }

        public string CurWin
        {
            get
            {
                return _curWin;
            }
        }

        /// <summary>
        /// 判断传入windows是否为当前界面;
        /// </summary>
        /// <param name="winName"></param>
        /// <returns></returns>
        public bool IsCurWin(string winName)
        {
            if (_winDic.ContainsKey(winName))
            {
                return _curWin.CompareTo(winName) == 0;
            }
            return false;
        }

        /// <summary>
        /// Checks the open stack, so a window that was hidden by a close, or the waiting page,
        /// reports false.
        /// </summary>
        public bool isWinOpened(string win)
        {
            return _winOpenList.Contains(win);
        }

        /// <summary>
        /// Removes the topmost entry for win from the stack while keeping the order of the others,
        /// then takes the new top as current; it does not hide the window. Example, top to bottom
        /// [C,B,A] with win B: C moves to ss, B is popped, C is pushed back, giving [C,A] with
        /// current C.
        /// </summary>
        public void RefreshWinState(string win)
        {
            if (_winOpenList.Contains(win) && win.CompareTo("UI_WaitingPage_win") != 0)
            {
                Stack<string> ss = new Stack<string>();
                while (_winOpenList.Contains(win) && _winOpenList.Count > 0)
                {
                    if (_winOpenList.Peek().CompareTo(win) != 0)
                    {
                        ss.Push(_winOpenList.Pop());
                    }
                    else
                    {
                        _winOpenList.Pop();
                        break;
                    }
                }
                // Pushing back from ss restores the windows that were above win in their original
                // order.
                while (ss.Count > 0)
                {
                    _winOpenList.Push(ss.Pop());
                }
                if (_winOpenList.Count > 0)
                {
                    _curWin = _winOpenList.Peek();
                }
                else
                {
                    _curWin = string.Empty;
                }
            }
        }

        /// <summary>
        /// Empty string when the window has no package entry.
        /// </summary>
        public string GetPkgPos(string win)
        {
            string rst;
            if (_winPkgPos.TryGetValue(win, out rst))
            {
                return rst;
            }
            return string.Empty;
        }

        public WindowEx GetWindow(string str)
        {
            return GetWindow(str, false);
        }

        /// <summary>
        /// 获取一个Window(还未创建的话会调用);
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public WindowEx GetWindow(string str, bool needCreate)
        {
            return GetWindow(str, needCreate, false, null);
        }

        /// <summary>
        /// 获取一个Window(还未创建的话，并且通过guide请求创建的话，会通过cb告诉请求引导的地方完成创建);
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public WindowEx GetWindow(string str, bool needCreate, bool needShow, Action<WindowEx> cb = null)
        {
            if (_container.ContainsKey(str))
            {
                if (_winDic.ContainsKey(str))
                {

                    return _winDic[str];
                }
                else
                {
                    if (needCreate)
                    {
                        RealOpenWin(str, WindowType.notSet, null, false, needShow, false);
                        // The removal comes first because Dictionary.Add throws on a key that is
                        // already present.
                        if (_cbForGuide.ContainsKey(str))
                        {
                            _cbForGuide.Remove(str);
                        }
                        if (cb != null)
                        {
                            _cbForGuide.Add(str, cb);
                        }
                    }
                    return null;
                }
            }
            //加入这个判断主要是因为这个菜单栏功能是玩家第一次登陆就会打开的菜单栏功能,所以才会出现
            //这个菜单栏功能还没有初始化就向这里请求传告诉其他功能这个菜单栏创建成功了,后面打开功能
            //节点的时候就不用去请求创建窗口了
            if(str.CompareTo("UI_CaiDanLan") == 0)
            {
                if(cb != null)
                {
                    cb(null);
                }
            }
            // An unregistered name always logs this error, including the "UI_CaiDanLan" case
            // handled above.
            LoggerHelper.Error("window " + str + " is not exist!");
            return null;
        }

        public void Init()
        {
            InitWinPkgPos();
        }

        /// <summary>
        /// Tries a fixed list of packages in order and returns the first non-empty URL: Item, then
        /// Equipments1 through Equipments4, then taozhuangsuipian. If none match, it logs an error
        /// and returns an empty string.
        /// </summary>
        public static string GetEquipOrItemURL(string srcName)
        {
            string icon = GetItemURL("Item", (Utils.GetRealIconName(srcName)));
            if (string.IsNullOrEmpty(icon))
            {
                icon = GetItemURL("Equipments1", (Utils.GetRealIconName(srcName)));
            }
            if (string.IsNullOrEmpty(icon))
            {
                icon = GetItemURL("Equipments2", (Utils.GetRealIconName(srcName)));
            }
            if (string.IsNullOrEmpty(icon))
            {
                icon = GetItemURL("Equipments3", (Utils.GetRealIconName(srcName)));
            }
            if (string.IsNullOrEmpty(icon))
            {
                icon = GetItemURL("Equipments4", (Utils.GetRealIconName(srcName)));
            }
            if (string.IsNullOrEmpty(icon))
            {
                icon = GetItemURL("taozhuangsuipian", (Utils.GetRealIconName(srcName)));
            }
            if (string.IsNullOrEmpty(icon))
            {
                LoggerHelper.Error("物品:" + srcName + "没有找到图片URL");
                return string.Empty;
            }
            return icon;
        }

        /// <summary>
        /// If the item URL can't be resolved yet, it loads the package from "UI/{pkg}/{pkg}" (for
        /// "Item", "UI/Item/Item") and sets the loader's URL once loading completes. cb is called
        /// only on that loading path; when the URL already resolves, it is set at once and cb is
        /// not called.
        /// </summary>
        public static void SetAutoItem(string pkgName, string srcName, GLoader des, Action cb = null)
        {
            string url = UIPackage.GetItemURL(pkgName, srcName);
            if (string.IsNullOrEmpty(url))
            {
                StringBuilder completePath = new StringBuilder("UI/");
                completePath.Append(pkgName);
                completePath.Append("/");
                completePath.Append(pkgName);
                string path = completePath.ToString();
                ResourceLoader.Instance.LoadRes(path, () =>
                {
                    des.url = UIPackage.GetItemURL(pkgName, srcName);
                    if (cb != null)
                    {
                        cb();
                    }
                });
            }
            else
            {
                des.url = url;
            }
        }

        public static string GetItemURL(string pkgName, string srcName)
        {
            string url = UIPackage.GetItemURL(pkgName, Utils.GetRealIconName(srcName));
            return url;
        }

        /// <summary>
        /// Accepts only types whose direct base is WindowEx, so a class deriving from another
        /// window class is rejected. The key is the class name, so windows are opened by their
        /// class name. A duplicate name is logged and the first registration is kept.
        /// </summary>
        public void AddWindowEx(Type item)
        {
            if (item == null)
            {
                return;
            }
            Type baseType = item.BaseType;
            if (baseType == typeof(WindowEx))
            {
                MethodInfo md = item.GetMethod("CreateInstance");
                if (!_container.ContainsKey(item.Name))
                {
                    _container.Add(item.Name, md);
                }
                else
                {
                    LoggerHelper.Error("UIManager 已经存在 " + item.Name);
                }
            }
            else
            {
                LoggerHelper.Error("Window:" + item + " is not WindowEx");
            }
        }

        /// <summary>
        /// Replaces the whole name-to-path map with the file's contents; the second argument comes
        /// from VersionManager for the same path.
        /// </summary>
        public void InitWinPkgPos()
        {
            XMLParser.LoadUIResFile("UI/UIResFile", VersionManager.Instance.NeedUseOutter("UI/UIResFile"), out _winPkgPos);
        }

        public void ShowFloatText(string content)
        {
            ShowFloatText(content, Color.black);
        }

        /// <summary>
        /// Does nothing when the count is zero or less. Otherwise it shows a float tip when the
        /// item passes the filter, coloured by quality. For example, item 1006 with quality 2
        /// passes by its id, shows green, and is formatted with QualityColor[2]. Items 90007, 90008
        /// and 90009 also set HandsMgr.ListItemPos to 0, 1 or 2, and call BeginLeader(15) when the
        /// role level is 15 or more.
        /// </summary>
        public void PopRewardString(RewardItem rewardinfo)
        {
            if (rewardinfo.ItemCount > 0)
            {
                ResInfo ri = ResManager.getResInfoByTypeAndId(rewardinfo.ItemType, rewardinfo.ItemId, rewardinfo.ItemCount);
                //显示物品提示的质量必须为五及其以上才有提示;
                //在快速战斗中取消了对物品质量的限制，必须显示;
                //在cdkey奖励领取面板，显示物品获得提示
                if (ri.quality >= 5 || (rewardinfo.ItemId > 1004 && rewardinfo.ItemId <= 1010)
                    || rewardinfo.ItemId == 1001 || this.isWinOpened("UI_WuPinXiangQing_win")
                    || this.isWinOpened("UI_Activity_win") || this.isWinOpened("UI_cdkey_win") || this.isWinOpened("UI_TaoZhuangFenJie_win"))
                {
                    string msg = Language.instance.getString("@GetRewardMSG");
                    string name = ri.name;
                    // For mainType 4, the text from EquipManager.getLevelById is put in front of
                    // the name through the "@LevelDesc" language string.
                    if (ri.mainType == 4)
                    {
                        name = common.getLanguageString("@LevelDesc", EquipManager.getLevelById(rewardinfo.ItemId)) + name;
                    }
                    // Name and count joined with "*", e.g. a count of 3 gives "name*3".
                    string name2 = name + "*" + rewardinfo.ItemCount;
                    // Qualities 1 and 2, and any value outside 1 to 5, stay green.
                    Color c = Color.green;
                    if (ri.quality == 1)
                    {
                        c = Color.green;
                    }
                    else if (ri.quality == 2)
                    {
                        c = Color.green;
                    }
                    else if (ri.quality == 3)
                    {
                        c = Color.blue;
                    }
                    else if (ri.quality == 4)
                    {
                        c = Color.red;
                    }
                    else if (ri.quality == 5)
                    {
                        c = Color.yellow;
                    }
                    var content = msg + name2;
                    // QualityColor is indexed by the raw quality, so every quality that can occur
                    // needs an entry; ids 1000 to 1010 always use entry 2.
                    string iconConlorFormat = GameConfig.QualityColor[ri.quality];
                    if (rewardinfo.ItemId >= 1000 && rewardinfo.ItemId <= 1010)
                    {
                        iconConlorFormat = GameConfig.QualityColor[2];
                    }
                    content = string.Format(iconConlorFormat, content);
                    this.ShowFloatText(content, c);
                    
                    int iconId = ri.itemId;
                    int currentLevel = 0;
                    // Without role info the level stays 0, so BeginLeader is never reached.
                    if(ServerDataManager.instance.mUserRoleInfo != null)
                    {
                        currentLevel = ServerDataManager.instance.mUserRoleInfo.Level;
                    }
                    if( iconId == 90007 || iconId == 90008 
                     || iconId == 90009)
                    {
                        if(iconId == 90007)
                        {
                            HandsMgr.ListItemPos = 0;
                        }
                        if (iconId == 90008)
                        { 
                             HandsMgr.ListItemPos = 1;
                        }
                        if (iconId == 90009)
                        {
                            HandsMgr.ListItemPos = 2;
                        }
                        if (currentLevel >= 15)
                        {
                            HandsMgr.BeginLeader(15);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Yellow unless a colour is given.
        /// </summary>
        public void ShowFixText(string content)
        {
            ShowFixText(content, Color.yellow);
        }

        public void ShowFloatText(string content, UnityEngine.Color color)
        {
            TipManager.Instance.ShowFloatTip(content, color);
        }

        public void ShowFixText(string content, UnityEngine.Color color)
        {
            TipManager.Instance.ShowFixTip(content, color);
        }

        /// <summary>
        /// 显示确认框;
        /// </summary>
        /// <param name="str"></param>
        public void ShowConfirmWin(string title, string content)
        {
            ShowConfirmWin(ConfirmType.Confirm, title, content);
        }

        public void ShowConfirmWin(string content)
        {
            ShowConfirmWin(ConfirmType.Confirm, string.Empty, content);
        }

        /// <summary>
        /// The dialog name takes _curBoxNum as a suffix once one dialog exists, so stacked dialogs
        /// get separate instances. Opening it as a centre-screen window brings a background mask
        /// with it. The ShowMsgBox event carrying the ConfirmInfo is raised only after the window
        /// has been shown.
        /// </summary>
        public void ShowConfirmWin(ConfirmType type, string title, string content, Action confirm = null, Action cancel = null,
            string confirmStr = null, string cancelStr = null)
        {
            var args = new ConfirmInfo(type, title, content, confirmStr, cancelStr, confirm, cancel);
            var sb = new StringBuilder();
            sb.Append("UI_Confirm_win");
            if (_curBoxNum > 0)
            {
                sb.Append(_curBoxNum);
            }
            Instance.OpenWindow(sb.ToString(), WindowType.CenterScreenWindow, () =>
            {
                EventDispatcher.TriggerEvent(UIEvents.ShowMsgBox, args);
            });
        }

        /// <summary>
        /// Confirm windows are disposed on close rather than hidden, so the next dialog is a new
        /// instance.
        /// </summary>
        public void CloseConfirmWin(string win)
        {
            CloseWindow(win);
        }

        /// <summary>
        /// Shows the mask, opens the window through GRoot.ShowPopup instead of ShowWindow, and sets
        /// sorting order 4 before running cb.
        /// </summary>
        public void PopWindow(string win, System.Action cb)
        {
            UI.BGMask.UI_BGMask.ShowMask(win, 4);
            RealOpenWin(win, WindowType.CenterScreenWindow, new System.Action(
                () =>
                {
                    _winDic[win].sortingOrder = 4;
                    if (cb != null)
                    {
                        cb();
                    }
                }),
                        true, true, false);
        }

        public void PopWindow(string win)
        {
            PopWindow(win, null);
        }


        /// <summary>
        /// 打开新界面;
        /// </summary>
        /// <param name="win"></param>
        public void OpenWindow(string win, WindowType type, Action cb = null, bool needCloseLast = false, bool needBGMask = false, bool forceCloseOther = false)
        {
            if (!string.IsNullOrEmpty(_curWin) && _curWin.CompareTo(win) == 0 && _curWin.CompareTo("UI_jineng1_win") != 0)
            {
                return;
            }
            if ((forceCloseOther || type == WindowType.FullScreenWindow))
            {
                // Each close resets _curWin, so after this loop it is empty and the needCloseLast
                // step below does nothing.
                while (_winOpenList.Count > 0)
                {
                    CloseWindow(_winOpenList.Pop(), false);
                }
            }
            if (needCloseLast && !string.IsNullOrEmpty(_curWin))
            {
                if (win.CompareTo("UI_kuaisuzhandou_win") != 0 || _curWin.CompareTo("UI_zhuye_win") != 0) //从主页打开快速战斗页面时不关闭主页
                {
                    CloseWindow(_curWin);
                }
            }
            // needBGMask is passed on so that InitWin centres an Other-type window instead of
            // fitting it to the screen.
            if (needBGMask || type == WindowType.CenterScreenWindow)
            {
                UI.BGMask.UI_BGMask.ShowMask(win, 4);
                RealOpenWin(win, type, new System.Action(
                    () =>
                    {
                        _winDic[win].opaque = true;
                        _winDic[win].sortingOrder = 4;
                        if (cb != null)
                        {
                            cb();
                        }
                    }),
                            false, true, needBGMask);
            }
            else
            {
                RealOpenWin(win, type, cb, false, true);
            }
        }

        /// <summary>
        /// Uses WindowType.Other, so neither the close-all step nor a mask applies unless
        /// needBGMask is set.
        /// </summary>
        public void OpenWindow(string win, System.Action cb, bool needCloseLast, bool needBGMask)
        {
            OpenWindow(win, WindowType.Other, cb, needCloseLast, needBGMask);
        }

        public void OpenWindow(string win, bool needCloseLast, bool needBGMask)
        {
            OpenWindow(win, WindowType.Other, null, needCloseLast, needBGMask);
        }

        /// <summary>
        /// Opens as a full-screen window, which closes all stacked windows first.
        /// </summary>
        public void OpenWindow(string win, System.Action cb)
        {
            OpenWindow(win, WindowType.FullScreenWindow, cb, true);
        }

        public void OpenWindow(string win)
        {
            OpenWindow(win, WindowType.FullScreenWindow, null, true);
        }





        public bool CloseWindow(string win)
        {
            return CloseWindow(win, false);
        }

        /// <summary>
        /// Passes isPermanentClose and a null callback on to RealCloseWin.
        /// </summary>
        public bool CloseWindow(string win, bool isPermanentClose)
        {
            return CloseWindow(win, null, isPermanentClose);
        }

        public bool CloseWindow(string win, System.Action cb)
        {
            return CloseWindow(win, cb, false);
        }

        public bool CloseWindow(string win, System.Action cb, bool isPermanentClose)
        {
            return RealCloseWin(win, isPermanentClose, cb);
        }



        /// <summary>
        /// The done-callback cb runs after the window is shown, or right away when needShow is
        /// false. When the window doesn't exist yet, the package is loaded and the factory is
        /// called first. If the name has no registered factory, the error is logged and cb is never
        /// called.
        /// </summary>
        private void RealOpenWin(string win, WindowType type, System.Action cb = null, bool isPopup = false, 
                                 bool needShow = true, bool needBGMask = false)
        {
            // The waiting page skips this guard and may be requested again while an earlier open
            // is still pending.
            if (_openingWins.Contains(win) && win.CompareTo("UI_WaitingPage_win") != 0)
            {
                return;
            }
            _openingWins.Add(win);

            // Leaving the home window raises ForceHideBtns before the new window is shown.
            if(!string.IsNullOrEmpty(_curWin) && _curWin.CompareTo("UI_zhuye_win") == 0)
            {
                //隐藏主页面的按钮
                EventDispatcher.TriggerEvent(UIEvents.ForceHideBtns);
            }

            LoggerHelper.Info("Open window:" + win, true);

            // With needShow false, it only clears the pending flag and runs cb: the window exists
            // but isn't shown, stacked or made current. A WinType of notSet marks a window created
            // that way; its first real show sets the type and does the layout.
            System.Action wOpen = new System.Action(() =>
            {
                if (needShow)
                {
                    if (_winDic[win].WinType == WindowType.notSet)
                    {
                        _winDic[win].WinType = type;
                        InitWin(win, needBGMask);
                    }
                    if (isPopup)
                    {
                        GRoot.inst.ShowPopup(_winDic[win]);
                    }
                    else
                    {
                        GRoot.inst.ShowWindow(_winDic[win]);
                    }
                    // The waiting page becomes current but is never pushed, so closing another
                    // window can move current past it.
                    if (win.CompareTo("UI_WaitingPage_win") != 0)
                    {
                        _winOpenList.Push(win);
                    }
                    _curWin = win;
                    //打开窗口后，若有引导过来的回调则执行回调，并清除回调
                    if (_cbForGuide.ContainsKey(win))
                    {
                        _cbForGuide[win](_winDic[win]);
                        _cbForGuide.Remove(win);
                    }
                }
                if (_openingWins.Contains(win))
                {
                    _openingWins.Remove(win);
                }
                if (cb != null)
                {
                    cb();
                }
            });

            if (!_winDic.ContainsKey(win))
            {
                string realWin = win;
                // Any name containing "UI_Confirm_win", such as "UI_Confirm_win1", is built by the
                // single "UI_Confirm_win" factory and raises the dialog count.
                if (win.Contains("UI_Confirm_win"))
                {
                    realWin = "UI_Confirm_win";
                    _curBoxNum++;
                }
                if (_container.ContainsKey(realWin))
                {
                    //注意：哪怕是通过container创建的window，每次创建的实例都可能不同，因此一定要通过_winDic[win] = ...来映射对象到容器中;
                    AddPackage(win, () =>
                        {
                            // The factory is static and takes no parameters, so the invoke needs
                            // no target or arguments; a null or non-WindowEx result stops the open
                            // here.
                            _winDic[win] = _container[realWin].Invoke(null, null) as WindowEx;
                            if (_winDic[win] == null)
                            {
                                LoggerHelper.Error("Create " + win + " failed");
                                return;
                            }
                            _winDic[win].name = win;
                            _winDic[win].WinType = type;
                            // UUIDs come from the shared counter, so they keep rising across all
                            // windows and are never reused.
                            _winDic[win].UUID = ++idnmber;
                            _winDic[win].fairyBatching = true;
                            InitWin(win, needBGMask);
                            if (_openingWins.Contains(win))
                            {
                                _openingWins.Remove(win);
                            }
                            wOpen();
                        });
                }
                else
                {
                    // Reached when no factory is registered under realWin.
                    LoggerHelper.Error(win + " not found in _winPkgPos... ");
                }
            }
            else
            {
                wOpen();
            }
        }

        /// <summary>
        /// FullScreenWindow fits the window to the screen and CenterScreenWindow centres it. Other
        /// centres only when a mask was requested. notSet and any other type get no layout.
        /// </summary>
        private void InitWin(string win, bool needBGMask)
        {
            switch (_winDic[win].WinType)
            {
                case WindowType.FullScreenWindow:
                    _winDic[win].AdjustUI();
                    break;
                case WindowType.CenterScreenWindow:
                    _winDic[win].Center();
                    break;
                case WindowType.Other:
                    if (needBGMask)
                    {
                        _winDic[win].Center();
                    }
                    else
                    {
                        _winDic[win].AdjustUI();
                    }
                    break;
            }
        }

        /// <summary>
        /// Disposes every created window, unloads unused assets, and resets the stack, current
        /// window and dialog count, then runs cb. Factories and package paths stay registered, so
        /// windows can be created again.
        /// </summary>
        public void CloseAllWin(System.Action cb)
        {
            foreach (var item in _winDic)
            {
                _winDic[item.Key].Dispose();
            }
            Resources.UnloadUnusedAssets();
            _winDic.Clear();
            _winOpenList.Clear();
            _curWin = string.Empty;
            _curBoxNum = 0;
            if (cb != null)
            {
                cb();
            }
        }

        /// <summary>
        /// Returns false, and skips cb, when the window was never created. Confirm windows are
        /// disposed and dropped from the registry with the dialog count lowered; other windows are
        /// only hidden and kept for reuse. The stack entry is then removed in the same way as in
        /// RefreshWinState.
        /// </summary>
        private bool RealCloseWin(string win, bool isPermanentClose, System.Action cb = null)
        {
            if (_winDic.ContainsKey(win))
            {
                if (win.Contains("UI_Confirm_win"))
                {
                    _curBoxNum--;
                    _winDic[win].Dispose();
                    _winDic.Remove(win);
                }
                else
                {
                    GRoot.inst.HideWindow(_winDic[win]);
                }
                if (_winOpenList.Contains(win) && win.CompareTo("UI_WaitingPage_win") != 0)
                {
                    Stack<string> ss = new Stack<string>();
                    while (_winOpenList.Contains(win) && _winOpenList.Count > 0)
                    {
                        if (_winOpenList.Peek().CompareTo(win) != 0)
                        {
                            ss.Push(_winOpenList.Pop());
                        }
                        else
                        {
                            _winOpenList.Pop();
                            break;
                        }
                    }
                    while (ss.Count > 0)
                    {
                        _winOpenList.Push(ss.Pop());
                    }
                }
                // Current is recomputed even when win wasn't on the stack.
                if (_winOpenList.Count > 0)
                {
                    _curWin = _winOpenList.Peek();
                }
                else
                {
                    _curWin = string.Empty;
                }
                if (cb != null)
                {
                    cb();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 加载界面资源;
        /// </summary>
        /// <param name="win"></param>
        /// <param name="cb"></param>
        public static void AddPackage(string win, Action cb)
        {
            string pkgPos = UIManager.Instance.GetPkgPos(win);
            if (string.IsNullOrEmpty(pkgPos))
            {
                if (cb != null)
                {
                    cb();
                }
                return;
            }
            string pkgName = pkgPos.Substring(pkgPos.LastIndexOf("/") + 1);
            if (string.IsNullOrEmpty(pkgName))
            {
                if (cb != null)
                {
                    cb();
                }
                return;
            }
            UIPackage pkg = UIPackage.GetByName(pkgName);
            if (pkg == null)
            {
                ResourceLoader.Instance.LoadRes(pkgPos, cb);
            }
            else
            {
                if (cb != null)
                {
                    cb();
                }
            }
        }
    }

    /// <summary>
    /// Eager singleton that shows queued tip texts one by one in a single shared view.
    /// </summary>
    public class ViewManager
    {
        public static ViewManager Instance = new ViewManager();

        /// <summary>
        /// Pending tips in arrival order; the first one is removed only when its transition
        /// finishes.
        /// </summary>
        private List<String> tips { get; set; }

        /// <summary>
        /// Id of the repeating timer, where 0 means no timer is running.
        /// </summary>
        private uint _timeID = 0;

        private UI_ViewTip tipView { get; set; }

        private ViewManager()
        {
            tips = new List<String>();
        }

        /// <summary>
        /// 滚动提示文本;
        /// </summary>
        /// <param name="content"></param>
        public void ShowViewTip(String content)
        {
            tips.Add(content);
            if (tipView == null)
            {
                tipView = UI_ViewTip.CreateInstance();
                tipView.Init();
                tipView.y = GRoot.inst.height * 0.1f;
                tipView.x = GRoot.inst.width * 0;
                (GRoot.inst as GComponent).AddChild(tipView);
            }
            queueToShowTip();
        }

        /// <summary>
        /// 队列方式;
        /// </summary>
        private void queueToShowTip()
        {
            if (_timeID == 0)
            {
                _timeID = TimerHeap.AddTimer(0, 6000, () =>
                {
                    if (tips.Count == 0)
                    {
                        TimerHeap.DelTimer(_timeID);
                        _timeID = 0;
                        (GRoot.inst as GComponent).RemoveChild(tipView);
                        tipView = null;
                    }
                    if (tips.Count > 0)
                    {
                        UI_viewtipItem item = tipView.m_n3.GetChildAt(0) as UI_viewtipItem;
                        item.m_n0.text = tips[0] as String;
                        item.m_t0.Play(() =>
                        {
                            tips.RemoveAt(0);
                        });
                    }
                });
            }
        }

        /// <summary>
        /// 初始化package;
        /// </summary>
        public void init()
        {
            UIManager.AddPackage("UI_ViewTip", null);
        }

    }
}
