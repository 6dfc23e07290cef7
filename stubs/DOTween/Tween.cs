// Stand-in for DOTween's Tween/Tweener, Ease, TweenCallback and TweenSettingsExtensions.
// A tween runs on the UnityEngine stand-in's frame loop: each frame adds Time.deltaTime, calls the
// apply callback with the eased progress (0..1), and after its duration calls OnComplete.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public enum Ease { OutQuad, OutQuart, OutBack }

    public delegate void TweenCallback();

    public abstract class Tween
    {
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onComplete;
    }

    public class Tweener : Tween
    {
        readonly float duration;
        readonly Action<float> apply;
        float elapsed;

        /// <summary>Starts a tween of the given length; apply gets the eased progress each frame (used by the FairyGUI stand-in).</summary>
        public Tweener(float duration, Action<float> apply)
        {
            this.duration = duration;
            this.apply = apply;
            Engine.LateFrame += Tick;
        }

        void Tick()
        {
            elapsed += Time.deltaTime;
            float t = duration <= 0 ? 1 : Math.Min(1, elapsed / duration);
            if (t >= 1) Engine.LateFrame -= Tick;
            apply?.Invoke(Evaluate(ease, t));
            if (t >= 1) onComplete?.Invoke();
        }

        static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.OutQuart: return 1 - (float)Math.Pow(1 - t, 4);
                case Ease.OutBack: { const float s = 1.70158f; t -= 1; return t * t * ((s + 1) * t + s) + 1; }
                default: return 1 - (1 - t) * (1 - t);
            }
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
    }
}
