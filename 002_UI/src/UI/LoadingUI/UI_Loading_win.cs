/*
 * A full-screen loading window driven through static calls. SetProgress creates the window on
 * first use, moves the progress bar, and at 100 schedules a hide or, on the second completion,
 * disposal, then runs the caller's callback. SetUpdateFailedTip adds a clickable text under the
 * bar on Android or in the Windows editor. ShowTip starts a repeating timer that changes m_n13,
 * and OnHide stops that timer.
 */
using System;
using FairyGUI;
using UnityEngine;
using Welrovo.Util;

namespace UI.LoadingUI
{
	/// <summary>
	/// LoadingUI
	/// </summary>
	public class UI_Loading_win : WindowEx
	{
		public const string URL = "ui://5j676cl4q5rj0";

		public GLoader m_n11;
        public UI_ShenQiJinDuTiaoLuSe m_n12;
		public GTextField m_n13;

        /// <summary>
        /// The single window. It is cleared only when it is disposed on the second completion.
        /// </summary>
        static UI_Loading_win _instance = null;
        GRichTextField _updateText = null;

        /// <summary>
        /// _runTimes counts how often SetProgress received 100 or more. _isFirstTime gives the
        /// first completion a delay of 0 instead of 500.
        /// </summary>
        static int _runTimes = 0;
        static bool _isFirstTime = true;
        /// <summary>
        /// Handle of the repeating tip timer. ShowTip deletes it before adding a new one, and
        /// OnHide deletes it too.
        /// </summary>
        uint timer;

		public UI_Loading_win()
		{
		}

		public static UI_Loading_win CreateInstance()
		{
			return (UI_Loading_win)UIPackage.CreateObject("LoadingUI", "Loading_win");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			this.m_n11 = (GLoader)this.GetChildAt(0);
			this.m_n12 = (UI_ShenQiJinDuTiaoLuSe)this.GetChildAt(1);
			this.m_n13 = (GTextField)this.GetChildAt(2);
		}

        public static void SetProgress(int progress, Action cb = null, float time = 0.5f)
        {
            if (_instance == null)
            {
                // The loader and item extensions are registered before the package is loaded and
                // the window is created, so the casts to UI_Loading_win and UI_ShenQiJinDuTiaoLuSe
                // succeed.
                UIObjectFactory.SetLoaderExtension(typeof(ImgLoader));
                UIObjectFactory.SetPackageItemExtension(URL, typeof(UI_Loading_win));
                UIObjectFactory.SetPackageItemExtension(UI_ShenQiJinDuTiaoLuSe.URL, typeof(UI_ShenQiJinDuTiaoLuSe));
                if (UIPackage.GetByName("LoadingUI") == null)
                {
                    UIPackage.AddPackage("UI/LoadingUI/LoadingUI");
                }
                _instance = (UI_Loading_win)CreateInstance();
                // Sized to GRoot so it covers the screen. sortingOrder 5 draws it above
                // lower-ordered components.
                _instance.SetSize(GRoot.inst.width, GRoot.inst.height);
                _instance.sortingOrder = 5;
                GRoot.inst.ShowWindow(_instance);
                _instance.m_n11.url = "UI/Background/LoginBG";
                _instance.m_n12.value = 0;
            }
            else
            {
                GRoot.inst.ShowWindow(_instance);
            }
            // A higher value is set at once, while an equal or lower value is tweened over time
            // seconds. Example: with the bar at 40, SetProgress(60) jumps to 60, and
            // SetProgress(30) tweens down to 30 over 0.5 s.
            if (progress > _instance.m_n12.value)
            {
                _instance.m_n12.value = progress;
            }
            else
            {
                _instance.m_n12.TweenValue(progress, time);
            }
            int delay = _isFirstTime ? 0 : 500;
            if (progress >= 100)
            {
                // First completion: _runTimes becomes 1, the bar is reset and the window is
                // hidden. Second completion: _runTimes becomes 2, the window is disposed and
                // _instance cleared, so the next call builds a new one. A third completion gives 3
                // and takes the hide branch.
                _runTimes++;
                TimerHeap.AddTimer((uint)delay, 0, () => 
                {
                    // The flag flips only when the timer fires, so a second call at 100 made
                    // before then still gets delay 0.
                    if (_isFirstTime)
                    {
                        _isFirstTime = false;
                    }
                    if (_runTimes == 2)
                    {
                        if (_instance != null)
                        {
                            _instance.Dispose();
                        }

                        _instance = null; ;
                    }
                    else
                    {
                        // The bar is reset to 0 so the next show starts empty, and the instance is
                        // kept.
                        _instance.m_n12.value = 0;
                        GRoot.inst.HideWindow(_instance);
                    }
                    // The callback runs after the hide or the disposal.
                    if (cb != null)
                    {
                        cb();
                    }
                });
            }
        }

        public static void SetUpdateFailedTip()
        {
            if (_instance != null)
            {
                // On any other platform this call does nothing.
                if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WindowsEditor)
                {
                    _instance._updateText = new GRichTextField();
                    // UBB is enabled so link markup in the @InCaseUpdateFailed text, which is
                    // formatted with PkgUrl, becomes clickable. Clicking any link opens PkgUrl.
                    _instance._updateText.UBBEnabled = true;
                    _instance._updateText.SetSize(_instance.m_n12.width, 36);
                    _instance._updateText.autoSize = AutoSizeType.Height;
                    _instance._updateText.textFormat.size = 24;
                    _instance._updateText.text = common.getInitLanguageString("@InCaseUpdateFailed", GameLogic.VersionManager.Instance.PkgUrl);
                    _instance._updateText.color = Color.green;
                    // 添加点击文本的事件
                    _instance._updateText.onClickLink.Add((FairyGUI.EventContext context) =>
                    {
                        Application.OpenURL(GameLogic.VersionManager.Instance.PkgUrl);
                    });
                    // Placed at the bar's x and at its bottom edge. Example: a bar at (40,900)
                    // with height 30 puts the text at (40,930).
                    Vector3 pos = Vector3.zero;
                    pos.x = _instance.m_n12.position.x;
                    pos.y = _instance.m_n12.position.y;
                    pos.y += _instance.m_n12.height;
                    _instance.AddChild(_instance._updateText);
                    _instance._updateText.position = pos;
                }
            }           
        }

        public static void SetText(string content)
        {
            // Does nothing before the window exists.
            if (_instance != null)
            {
                _instance.m_n13.text = content;
            }
        }

        public static void ShowTip()
        {
            // This path neither registers extensions nor loads the package, so that setup must
            // already be done, as SetProgress does it.
            if (_instance == null)
            {
                _instance = (UI_Loading_win)CreateInstance();
                _instance.SetSize(GRoot.inst.width, GRoot.inst.height);
                _instance.sortingOrder = 5;
                GRoot.inst.ShowWindow(_instance);
                _instance.m_n11.url = "UI/Background/LoginBG";
                _instance.m_n12.value = 0;
            }

            // Disposes the update-failed text, then moves m_n13 to the bar's bottom edge, the spot
            // where that text was placed.
            if (_instance._updateText != null)
            {
                _instance._updateText.Dispose();
            }

            Vector3 pos1 = _instance.m_n13.position;
            pos1.y = _instance.m_n12.position.y;
            pos1.y += _instance.m_n12.height;
            _instance.m_n13.position = pos1;

            // Deleting the old timer first keeps a single tip timer when ShowTip is called again.
            // Range(1,11) with int bounds gives keys @Trip1 to @Trip10.
            TimerHeap.DelTimer(_instance.timer);
            _instance.timer = TimerHeap.AddTimer(0, 1000, ()=> 
            {                
                _instance.m_n13.text = common.getLanguageString("@Trip"+UnityEngine.Random.Range(1,11));
            });
        }

        /// <summary>
        /// Any hide, including the one SetProgress does at 100, stops the tip timer.
        /// </summary>
        protected override void OnHide()
        {
            base.OnHide();
            TimerHeap.DelTimer(timer);
        }

	}
}
