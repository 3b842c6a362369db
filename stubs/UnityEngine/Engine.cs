// Stand-in for the Unity engine (UnityEngine): the frame loop, scenes, prefabs, Instantiate/Destroy and messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

/// <summary>Stand-in only: the control surface the host and the other stand-ins drive the engine with.</summary>
public static class Engine
{
    public static float FrameTime = 1f / 30f;
    /// <summary>Each frame, after Time advanced, before Update.</summary>
    public static event Action FrameStarted;
    /// <summary>Raised by Reset(): libraries clear their static state.</summary>
    public static event Action ResetHappened;
    public static string CurrentScene { get; private set; }

    internal static readonly List<GameObject> scene = new List<GameObject>(); // scene objects in creation order
    internal static int building, assetDepth, frameCount;
    internal static string pendingLevel;
    static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
    internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
    static List<Component> pending = new List<Component>();
    static readonly List<Object> destroyQueue = new List<Object>();
    static readonly List<(Object obj, double at)> timedDestroy = new List<(Object, double)>();

    /// <summary>Destroys everything (without messages) and clears scenes, prefabs, time, input, records.</summary>
    public static void Reset()
    {
        foreach (var go in scene.Concat(prefabs.Values).SelectMany(g => g.transform.root.gameObject.Subtree()).ToList())
        {
            go.engineDead = true;
            foreach (var c in go.engineComponents) c.engineDead = true;
        }
        scene.Clear(); scenes.Clear(); prefabs.Clear(); pending.Clear(); destroyQueue.Clear(); timedDestroy.Clear();
        Triggers.Clear();
        building = assetDepth = frameCount = 0;
        pendingLevel = CurrentScene = null;
        Time.Reset(); Input.Reset(); Application.Reset();
        ResetHappened?.Invoke();
    }

    public static void Run(float seconds) { for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--) Frame(); }

    public static void Frame()
    {
        for (int pass = 0; pass < 10; pass++) // objects made in Start also start this frame
        {
            var toStart = Behaviours().Where(b => b.engineLive && !b.engineStarted).ToList();
            if (toStart.Count == 0) break;
            foreach (var b in toStart)
                if (b.engineLive && !b.engineStarted)
                {
                    b.engineStarted = true;
                    if (Invoke(b, Method(b.GetType(), "Start", 0), null) is IEnumerator e) b.StartCoroutine(e);
                }
        }
        frameCount++;
        // Time always steps by the fixed FrameTime (times timeScale), unlike Unity, where
        // deltaTime is the measured length of the previous frame, so the frame length never varies
        // here.
        Time.Advance(FrameTime);
        Input.Advance();
        FrameStarted?.Invoke();
        Message("Update");
        foreach (var b in Behaviours()) if (!b.engineDead) b.EngineRunTimers();
        Message("LateUpdate");
        // OnGUI is sent once per frame in this stub, unlike Unity, which calls it once for each
        // GUI event (Layout and Repaint at least), so often several times a frame.
        Message("OnGUI");
        Triggers.Step();
        foreach (var t in timedDestroy.Where(t => Time.Now + 1e-5 >= t.at).ToList())
        {
            timedDestroy.Remove(t);
            destroyQueue.Add(t.obj);
        }
        while (destroyQueue.Count > 0)
        {
            var batch = destroyQueue.ToList();
            destroyQueue.Clear();
            foreach (var o in batch) DestroyNow(o);
        }
        if (pendingLevel != null) { var level = pendingLevel; pendingLevel = null; LoadScene(level); }
    }

    static List<MonoBehaviour> Behaviours() => scene.ToList().SelectMany(g => g.engineComponents.OfType<MonoBehaviour>()).ToList();
    static void Message(string name)
    {
        foreach (var b in Behaviours()) if (b.engineLive && b.engineStarted) Call(b, name);
    }

    public static void RegisterScene(string name, Action build) => scenes[name] = build;

    /// <summary>Now: destroys the scene's objects, runs the scene's builder, then Awake/OnEnable.</summary>
    public static void LoadScene(string name)
    {
        if (!scenes.TryGetValue(name, out var build)) { Debug.LogError($"Scene '{name}' couldn't be loaded: not registered"); return; }
        foreach (var go in scene.Where(g => g.transform.parent == null).ToList()) DestroyNow(go);
        CurrentScene = name;
        Build(build);
    }

    /// <summary>An asset (not in the scene, never awake) registered for Resources.Load(name).</summary>
    public static GameObject CreatePrefab(string name, Action<GameObject> build)
    {
        assetDepth++;
        try
        {
            var go = new GameObject(name);
            build?.Invoke(go);
            return prefabs[name] = go;
        }
        finally { assetDepth--; }
    }

    static void Build(Action build)
    {
        building++;
        try { build(); }
        finally { building--; }
        if (building > 0) return;
        var list = pending;
        pending = new List<Component>();
        foreach (var b in list.OfType<Behaviour>()) b.EngineSync();
        foreach (var b in Behaviours()) b.EngineSync();
    }

    internal static void Added(Component c)
    {
        if (building > 0) pending.Add(c);
        else (c as Behaviour)?.EngineSync();
    }

    /// <summary>Lifecycle of every behaviour in the subtree after an activation change.</summary>
    internal static void Sync(GameObject root)
    {
        foreach (var go in root.Subtree().ToList())
            foreach (var b in go.engineComponents.OfType<Behaviour>().ToList())
            {
                b.EngineSync();
                if (b is MonoBehaviour mb && !go.activeInHierarchy && !b.engineDead) mb.EngineStopRoutines();
            }
    }

    internal static IEnumerable<GameObject> Subtree(this GameObject go) =>
        new[] { go }.Concat(go.transform.engineChildren.ToList().SelectMany(t => t.gameObject.Subtree()));

    // ---- Instantiate: clone the hierarchy, remap references into it, then Awake/OnEnable ----

    internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
    {
        if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
        var srcRoot = original as GameObject ?? ((Component)original).gameObject;
        var map = new Dictionary<Object, Object>();
        var clones = new List<Component>();
        building++; // no Awake before the references are remapped
        try
        {
            var copy = CloneTree(srcRoot, map, clones);
            copy.name = srcRoot.name + "(Clone)";
            copy.transform.localPosition = position ?? srcRoot.transform.position;
            copy.transform.localRotation = rotation ?? srcRoot.transform.rotation;
            foreach (var c in clones) Remap(c, map);
            foreach (var c in clones.OfType<Behaviour>()) c.EngineReset();
        }
        finally { building--; }
        foreach (var c in clones) Added(c);
        return map[original];
    }

    static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map, List<Component> clones)
    {
        var go = new GameObject(src.name) { tag = src.tag };
        if (!src.activeSelf) go.SetActive(false);
        map[src] = go;
        map[src.transform] = go.transform;
        go.transform.localPosition = src.transform.localPosition;
        go.transform.localRotation = src.transform.localRotation;
        go.transform.localScale = src.transform.localScale;
        foreach (var c in src.engineComponents.Where(c => !(c is Transform)))
        {
            // MemberwiseClone copies every field, private and non-serialized ones included, unlike
            // Unity's Instantiate, which copies only serialized fields; reference-type values
            // other than Objects, arrays and List<T> stay shared with the original.
            var copy = (Component)c.EngineCopy();
            copy.engineId = Object.EngineNextId();
            go.EngineAttach(copy);
            map[c] = copy;
            clones.Add(copy);
        }
        foreach (var child in src.transform.engineChildren) CloneTree(child.gameObject, map, clones).transform.SetParent(go.transform, false);
        return go;
    }

    static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
    static void Remap(Component c, Dictionary<Object, Object> map)
    {
        if (!fieldCache.TryGetValue(c.GetType(), out var fields))
        {
            var list = new List<FieldInfo>();
            for (var t = c.GetType(); t != typeof(Object); t = t.BaseType)
                list.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            fieldCache[c.GetType()] = fields = list.ToArray();
        }
        object Map(object v) => v is Object o ? (map.TryGetValue(o, out var m) ? m : v) : v is IEngineRemap r ? r.EngineRemap(Map) : v;
        foreach (var f in fields)
        {
            var v = f.GetValue(c);
            // Only direct Object fields, one-dimensional arrays, List<T> fields and IEngineRemap
            // values get remapped to the clones, unlike Unity, which also remaps references held
            // inside nested serializable classes; those keep pointing at the original hierarchy
            // here.
            if (v is Object) f.SetValue(c, Map(v));
            else if (v is Array a && a.Rank == 1)
            {
                var na = (Array)a.Clone();
                for (int i = 0; i < na.Length; i++) na.SetValue(Map(na.GetValue(i)), i);
                f.SetValue(c, na);
            }
            else if (v is IList l && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                var nl = (IList)Activator.CreateInstance(v.GetType());
                foreach (var item in l) nl.Add(Map(item));
                f.SetValue(c, nl);
            }
        }
    }

    // ---- Destroy ----

    internal static void QueueDestroy(Object obj, float t)
    {
        if (Object.IsNull(obj)) return;
        if ((obj as GameObject ?? (obj as Component)?.gameObject)?.engineAsset == true) { Debug.LogError("Destroying assets is not permitted"); return; }
        if (t > 0) timedDestroy.Add((obj, Time.Now + t));
        else if (!destroyQueue.Contains(obj)) destroyQueue.Add(obj);
    }

    /// <summary>OnDisable then OnDestroy (if awoken) for the object's behaviours, then it becomes == null.</summary>
    static void DestroyNow(Object obj)
    {
        // Destroying a Transform is silently ignored in this stub, unlike Unity, which logs an
        // error saying to destroy the GameObject instead.
        if (Object.IsNull(obj) || obj is Transform) return;
        if (obj is Component c)
        {
            Farewell(c);
            c.gameObject.engineComponents.Remove(c);
            c.engineDead = true;
            return;
        }
        var go = (GameObject)obj;
        var all = go.Subtree().ToList();
        var comps = all.SelectMany(g => g.engineComponents).ToList();
        foreach (var b in comps.OfType<Behaviour>()) if (b.engineLive) { b.engineLive = false; Call(b, "OnDisable"); }
        foreach (var b in comps) Farewell(b);
        go.transform.parent?.engineChildren.Remove(go.transform);
        foreach (var g in all) { g.engineDead = true; scene.Remove(g); }
        foreach (var x in comps) x.engineDead = true;
    }

    static void Farewell(Component c)
    {
        if (!(c is Behaviour b) || c.engineDead) return;
        if (b.engineLive) { b.engineLive = false; Call(b, "OnDisable"); }
        if (b.engineAwoken) { b.engineAwoken = false; Call(b, "OnDestroy"); }
    }

    // ---- Messages by reflection ----

    static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

    /// <summary>The method named so on the most derived type that declares one (any visibility), preferring argc parameters.</summary>
    internal static MethodInfo Method(Type type, string name, int argc)
    {
        if (methods.TryGetValue((type, name, argc), out var m)) return m;
        for (var t = type; t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
        {
            var found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(x => x.Name == name && x.GetParameters().Length <= 1 && !x.IsGenericMethodDefinition).ToList();
            m = found.FirstOrDefault(x => x.GetParameters().Length == argc) ?? found.FirstOrDefault();
        }
        return methods[(type, name, argc)] = m;
    }

    /// <summary>Sends a message to a MonoBehaviour; false when it has no such method.</summary>
    internal static bool Call(Component target, string name, object[] args = null)
    {
        if (!(target is MonoBehaviour)) return false;
        var m = Method(target.GetType(), name, args?.Length ?? 0);
        if (m == null) return false;
        Invoke(target, m, args);
        return true;
    }

    static object Invoke(Component target, MethodInfo m, object[] args)
    {
        if (m == null) return null;
        var ps = m.GetParameters();
        object[] call = ps.Length == 0 ? null : new[] { args != null && args.Length > 0 ? args[0] : null };
        if (call != null && call[0] == null && ps[0].ParameterType.IsValueType) call[0] = Activator.CreateInstance(ps[0].ParameterType);
        try { return m.Invoke(target, call); }
        catch (TargetInvocationException e) { Report(target, m.Name, e.InnerException); return null; }
    }

    /// <summary>Like Unity: an exception in a message is logged and the frame goes on.</summary>
    internal static void Report(Component target, string where, Exception e) =>
        Debug.LogError($"Exception in {target?.GetType().Name}.{where} on '{(Object.IsNull(target) ? "destroyed" : target.name)}': {e}");
}

/// <summary>Stand-in only: a serialized value holding an engine object (e.g. a UI callback's target), copied by Instantiate aimed at the clones.</summary>
internal interface IEngineRemap { object EngineRemap(Func<object, object> map); }
