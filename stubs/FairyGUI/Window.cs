// Stand-in for FairyGUI.Window and GRoot. A window is shown by adding it to GRoot: the first time it
// runs OnInit, then (each time) DoShowAnimation -> OnShown; hiding runs DoHideAnimation ->
// HideImmediately, which takes it off GRoot and runs OnHide. Each show/hide writes one log line.
// OnUpdate runs every frame while the window is shown.
using System.Collections.Generic;
using UnityEngine;

namespace FairyGUI
{
    public class Window : GComponent
    {
        static readonly List<Window> s_shown = new List<Window>();
        bool _inited;

        public Window() { }

        public bool isShowing => parent != null;
        // The modal wait sign is never put up by the project's code.
        public bool modalWaiting => false;

        public void Show() { GRoot.inst.ShowWindow(this); }

        public void Hide()
        {
            if (isShowing)
                DoHideAnimation();
        }

        public void HideImmediately() { GRoot.inst.HideWindowImmediately(this); }

        public void Init()
        {
            if (_inited)
                return;
            _inited = true;
            OnInit();
            if (isShowing)
                DoShowAnimation();
        }

        protected virtual void OnInit() { }
        protected virtual void OnShown() { }
        protected virtual void OnHide() { }
        protected virtual void OnUpdate() { }
        protected virtual void DoShowAnimation() { OnShown(); }
        protected virtual void DoHideAnimation() { HideImmediately(); }

        internal void AddedToRootInternal()
        {
            Debug.Log("[window] shown " + name);
            s_shown.Add(this);
            Engine.LateFrame -= UpdateShown;
            Engine.LateFrame += UpdateShown;
            if (!_inited)
                Init();
            else
                DoShowAnimation();
        }

        internal void RemovedFromRootInternal()
        {
            Debug.Log("[window] hidden " + name);
            s_shown.Remove(this);
            OnHide();
        }

        static void UpdateShown()
        {
            foreach (Window w in s_shown.ToArray())
                if (w.isShowing)
                    w.OnUpdate();
            if (s_shown.Count == 0)
                Engine.LateFrame -= UpdateShown;
        }
    }

    /// <summary>The root of the UI: shown windows, popups and other top-level objects are its children.</summary>
    public class GRoot : GComponent
    {
        static GRoot _inst;

        public static GRoot inst => _inst ??= new GRoot();

        GRoot() { name = "GRoot"; }

        /// <summary>There is no screen: the root takes the design resolution as its size.</summary>
        public void SetContentScaleFactor(int designResolutionX, int designResolutionY)
        {
            SetSize(designResolutionX, designResolutionY);
        }

        public void ShowWindow(Window win)
        {
            AddChild(win);
        }

        public void ShowPopup(GObject popup)
        {
            AddChild(popup);
        }

        public void HideWindow(Window win)
        {
            win.Hide();
        }

        public void HideWindowImmediately(Window win)
        {
            if (win.parent == this)
                RemoveChild(win);
        }
    }
}
