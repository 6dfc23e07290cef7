/*
 * A FairyGUI window base class that sizes itself, positions its children through relations,
 * animates its opening and closing, and reports its state to the rest of the UI. Its WinType
 * setting chooses whether OnInit fills the root and whether show and hide use a scale tween.
 * AdjustUI binds the direct children to the window, then runs a per-subclass hook. On show it
 * raises an open event with its name. On hide it clears the background mask, raises a close event
 * and asks UIManager to refresh, each keyed by the window's name.
 */
using UnityEngine;
using DG.Tweening;
using FairyGUI;

namespace UI
{
    public class WindowEx : Window
    {
        /// <summary>
        /// notSet matches neither the full-root sizing in OnInit nor the CenterScreenWindow scale
        /// tween.
        /// </summary>
        public WindowType WinType = WindowType.notSet;
        public int UUID;

        protected override void OnInit()
        {
            if (WinType == WindowType.FullScreenWindow || WinType == WindowType.Other)
            {
                this.SetSize(GRoot.inst.width, GRoot.inst.height);
            }
        }

        /// <summary>
        /// Recursion reaches every nested component; children that are not components are skipped.
        /// </summary>
        public void OpenBatching(GComponent com)
        {
            if (com == null)
            {
                return;
            }

            com.fairyBatching = true;
            GObject[] coms = com.GetChildren();
            for (int i = 0; i < coms.Length; i++)
            {
                if (coms[i] is GComponent)
                {
                    (coms[i] as GComponent).fairyBatching = true;
                    OpenBatching(coms[i] as GComponent);
                }
            }
        }

        /// <summary>
        /// The common relations are added before the subclass hook, so a subclass's own relations
        /// are added after the defaults.
        /// </summary>
        public virtual void AdjustUI()
        {
            AddCommonRelation(this);
            AddSpecialRelation();
        }

        protected virtual void AddSpecialRelation()
        {
        }

        /// <summary>
        /// Only direct children of com are bound, not grandchildren; baseCom lets them follow some
        /// other target.
        /// </summary>
        protected void AddCommonRelation(GComponent com, GComponent baseCom = null)
        {
            if (com == null)
            {
                return;
            }

            GObject[] childs = com.GetChildren();
            GComponent baseTarget = baseCom == null ? com : baseCom;
            for (int i = 0; i < childs.Length; i++)
            {
                childs[i].AddRelation(baseTarget, RelationType.Center_Center, true);
                childs[i].AddRelation(baseTarget, RelationType.Middle_Middle, true);

                // Example: a 720-wide child stretches in width; a 400-wide image also stretches; a
                // 400-wide non-image only stays centred.
                if (childs[i].width >= 720)
                {
                    childs[i].AddRelation(baseTarget, RelationType.Width);
                }

                if (childs[i].height >= 1280)
                {
                    childs[i].AddRelation(baseTarget, RelationType.Height);
                }

                if (childs[i].width >= 360 && childs[i] is GImage)
                {
                    childs[i].AddRelation(baseTarget, RelationType.Width);
                }

                if (childs[i].height >= 640 && childs[i] is GImage)
                {
                    childs[i].AddRelation(baseTarget, RelationType.Height);
                }
            }
        }

        protected override void DoShowAnimation()
        {
            base.DoShowAnimation();
            if (WinType == WindowType.CenterScreenWindow)
            {
                // Grows from 10% around the centre pivot to full size over 0.3 s.
                SetScale(0.1f, 0.1f);
                SetPivot(0.5f, 0.5f);
                this.TweenScale(new Vector2(1, 1), 0.3f).SetEase(Ease.OutQuad);
            }
        }

        protected override void DoHideAnimation()
        {
            if (WinType == WindowType.CenterScreenWindow)
            {
                // The base hide is skipped here, so HideImmediately on completion is what hides
                // the window after it shrinks.
                this.TweenScale(new Vector2(0.1f, 0.1f), 0.3f).SetEase(Ease.OutQuart).OnComplete(HideImmediately);
            }
            else
            {
                base.DoHideAnimation();
            }
        }

        protected override void OnShown()
        {
            base.OnShown();
            Welrovo.Util.EventDispatcher.TriggerEvent<string>(Welrovo.Util.Events.UIEvents.OpenWinMsg, this.name);
        }

        protected override void OnHide()
        {
            base.OnHide();
            UI.BGMask.UI_BGMask.HideMask(this.name);
            Welrovo.Util.EventDispatcher.TriggerEvent<string>(Welrovo.Util.Events.UIEvents.CloseWinMsg, this.name);
            UIManager.Instance.RefreshWinState(this.name);
        }
    }
}
