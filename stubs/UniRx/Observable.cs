// Stand-in for UniRx (reactive extensions for Unity): Observable.Timer / Interval on the engine's scaled clock, Select and UpdateAsObservable, handing on to System.Reactive.
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using UnityEngine;
using UniRx.Triggers;
using Rx = System.Reactive.Linq.Observable;

namespace UniRx
{
    public static class Observable
    {
        static readonly DateTimeOffset Origin = new DateTimeOffset(2000, 1, 1, 0, 0, 0, TimeSpan.Zero);
        static HistoricalScheduler scheduler;

        static Observable()
        {
            Engine.FrameStarted += Advance;
            Engine.ResetHappened += () => scheduler = null;
        }

        // Virtual time: Origin + Time.time, so a timer waits on scaled time and timeScale 0 stops it.
        static HistoricalScheduler Scheduler => scheduler ??= new HistoricalScheduler(Origin + TimeSpan.FromSeconds(Time.time));

        // Runs every timer whose time has come; one that throws is logged and the rest still run.
        static void Advance()
        {
            if (scheduler == null) return;
            var target = Origin + TimeSpan.FromSeconds(Time.time);
            while (target > scheduler.Now)
            {
                try { scheduler.AdvanceTo(target); }
                catch (Exception e) { scheduler.Stop(); Debug.LogError("Exception in a timer: " + e); }
            }
        }

        public static IObservable<long> Timer(TimeSpan dueTime) => Rx.Timer(dueTime, Scheduler);

        // As on the engine's main thread, a period shorter than a frame fires once per frame.
        public static IObservable<long> Interval(TimeSpan period)
        {
            var frame = TimeSpan.FromSeconds(Engine.FrameTime);
            return Rx.Interval(period < frame ? frame : period, Scheduler);
        }

        public static IObservable<TResult> Select<T, TResult>(this IObservable<T> source, Func<T, TResult> selector) => Rx.Select(source, selector);

        // Fires each frame in which the component's object is active.
        public static IObservable<Unit> UpdateAsObservable(this Component component)
        {
            var go = component.gameObject;
            var trigger = go.GetComponent<ObservableUpdateTrigger>();
            if (trigger == null) trigger = go.AddComponent<ObservableUpdateTrigger>();
            return trigger.UpdateAsObservable();
        }
    }
}

namespace UniRx.Triggers
{
    // Helper behaviour whose Update feeds UpdateAsObservable; it completes when destroyed.
    public class ObservableUpdateTrigger : MonoBehaviour
    {
        // Kept outside the fields, so a copy made by Instantiate gets its own stream.
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<ObservableUpdateTrigger, System.Reactive.Subjects.Subject<Unit>> streams = new();

        public IObservable<Unit> UpdateAsObservable() => streams.GetValue(this, _ => new System.Reactive.Subjects.Subject<Unit>());

        void Update()
        {
            if (streams.TryGetValue(this, out var s)) s.OnNext(Unit.Default);
        }

        void OnDestroy()
        {
            if (streams.TryGetValue(this, out var s)) s.OnCompleted();
        }
    }
}
