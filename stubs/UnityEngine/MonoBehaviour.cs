// Stand-in for the Unity engine (UnityEngine): Behaviour, MonoBehaviour, coroutines and Invoke.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Behaviour : Component
{
    bool on = true;
    internal bool engineAwoken, engineStarted, engineLive; // live: OnEnable called and no OnDisable since

    /// <summary>Enabling or disabling calls OnEnable / OnDisable (when the object is active).</summary>
    public bool enabled { get => on; set { if (on == value) return; on = value; EngineSync(); } }

    internal virtual void EngineReset() { engineAwoken = engineStarted = engineLive = false; }

    /// <summary>Brings the lifecycle in line with the state: Awake once active, OnEnable/OnDisable on change.</summary>
    internal void EngineSync()
    {
        if (engineDead || Engine.building > 0) return;
        if (!engineAwoken && gameObject.activeInHierarchy)
        {
            engineAwoken = true;
            Engine.Call(this, "Awake");
        }
        bool want = !engineDead && on && engineAwoken && gameObject.activeInHierarchy;
        if (want == engineLive) return;
        engineLive = want;
        Engine.Call(this, want ? "OnEnable" : "OnDisable");
    }
}

/// <summary>Game scripts. Messages (Awake, Start, Update, ...) are found by name through reflection.</summary>
public class MonoBehaviour : Behaviour
{
    internal List<Coroutine> engineRoutines = new List<Coroutine>();

    internal override void EngineReset()
    {
        base.EngineReset();
        engineRoutines = new List<Coroutine>();
    }

    /// <summary>Runs the routine to its first yield now; it continues in the frame loop.</summary>
    public Coroutine StartCoroutine(IEnumerator routine)
    {
        if (!gameObject.activeInHierarchy)
        {
            Debug.LogError($"Coroutine couldn't be started because the game object '{name}' is inactive!");
            return null;
        }
        var c = new Coroutine(this, routine);
        engineRoutines.Add(c);
        c.Step();
        return c;
    }

    public Coroutine StartCoroutine(string methodName)
    {
        var m = Engine.Method(GetType(), methodName, 0);
        if (m == null) { Debug.LogError($"Coroutine '{methodName}' couldn't be started!"); return null; }
        return StartCoroutine((IEnumerator)m.Invoke(this, null));
    }

    /// <summary>Frame loop: resumes coroutines whose wait is over.</summary>
    internal void EngineRunTimers()
    {
        foreach (var c in engineRoutines.ToArray())
        {
            if (engineDead || !gameObject.activeInHierarchy) return;
            if (!c.done && c.Ready) c.Step();
            if (c.done) engineRoutines.Remove(c);
        }
    }

    internal void EngineStopRoutines() { foreach (var c in engineRoutines) c.done = true; engineRoutines.Clear(); }
}

public class WaitForSeconds
{
    internal readonly float seconds;
    public WaitForSeconds(float seconds) { this.seconds = seconds; }
}

/// <summary>A running routine: a stack of nested IEnumerators and what the top one waits for.</summary>
public sealed class Coroutine
{
    readonly MonoBehaviour owner;
    readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
    internal bool done;
    int afterFrame;
    double until;
    Coroutine waitFor;

    internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }

    internal bool Ready => waitFor != null ? waitFor.done : Engine.frameCount > afterFrame && Time.Now + 1e-5 >= until;

    internal void Step()
    {
        waitFor = null;
        while (!done)
        {
            bool more;
            try { more = stack.Peek().MoveNext(); }
            catch (System.Exception e) { Engine.Report(owner, "coroutine", e); done = true; return; }
            if (!more)
            {
                stack.Pop();
                if (stack.Count == 0) done = true;
                continue;
            }
            object y = stack.Peek().Current;
            if (y is IEnumerator nested) { stack.Push(nested); continue; }
            afterFrame = Engine.frameCount;
            until = y is WaitForSeconds w ? Time.Now + w.seconds : 0;
            waitFor = y as Coroutine;
            return;
        }
    }
}
