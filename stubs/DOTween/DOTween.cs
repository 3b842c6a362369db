// Stand-in for DOTween (DG.Tweening): the DO... tweens the game starts, run by the engine's frame loop on scaled time.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public class Tweener
    {
        internal UnityEngine.Object target;
        internal float duration, elapsed;
        internal Action<float> apply;
        internal TweenCallback onComplete;

        public Tweener OnComplete(TweenCallback action) { onComplete = action; return this; }
    }

    public static class ShortcutExtensions
    {
        static readonly List<Tweener> running = new List<Tweener>();

        static ShortcutExtensions()
        {
            Engine.FrameStarted += Step;
            Engine.ResetHappened += running.Clear;
        }

        static Tweener Start(UnityEngine.Object target, float duration, Action<float> apply)
        {
            var t = new Tweener { target = target, duration = duration, apply = apply };
            running.Add(t);
            return t;
        }

        // Advances each tween by Time.deltaTime; a tween whose target was destroyed is dropped
        // silently, a finished one runs its OnComplete (an exception there is logged).
        static void Step()
        {
            foreach (var t in running.ToArray())
            {
                if (!running.Contains(t)) continue;
                if (t.target == null) { running.Remove(t); continue; }
                t.elapsed += Time.deltaTime;
                float f = t.duration > 0f ? Math.Min(1f, t.elapsed / t.duration) : 1f;
                t.apply(f);
                if (f < 1f) continue;
                running.Remove(t);
                try { t.onComplete?.Invoke(); }
                catch (Exception e) { Debug.LogError("Exception in a tween's OnComplete: " + e); }
            }
        }

        static float Lerp(float a, float b, float f) => a + (b - a) * f;

        public static Tweener DOColor(this SpriteRenderer target, Color endValue, float duration)
        {
            var from = target.color;
            return Start(target, duration, f => target.color = new Color(Lerp(from.r, endValue.r, f), Lerp(from.g, endValue.g, f), Lerp(from.b, endValue.b, f), Lerp(from.a, endValue.a, f)));
        }
    }
}
