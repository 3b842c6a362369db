// Stand-in for the NGUI UI kit: EventDelegate, the callback entry that buttons, tweens and sliders hold in lists.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Serializable]
public class EventDelegate : IEngineRemap
{
    public delegate void Callback();

    public bool oneShot;
    object mTarget;
    string mMethodName;
    Callback mCallback;

    public EventDelegate(Callback call)
    {
        mCallback = call;
        mTarget = call?.Target;
        mMethodName = call?.Method.Name;
    }

    // A method found by name on the target, any visibility, as the inspector wires it.
    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
        for (var t = target.GetType(); t != null && mCallback == null; t = t.BaseType)
        {
            var m = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (m != null) mCallback = (Callback)Delegate.CreateDelegate(typeof(Callback), target, m);
        }
        // Only a method with no parameters is found here, and a missing one throws; NGUI's
        // EventDelegate also binds methods that take parameters, and it keeps an entry whose
        // method is not found, and that entry's Execute returns false.
        if (mCallback == null) throw new ArgumentException("No method " + methodName + "() on " + target.GetType().Name);
    }

    // Instantiate gives a copy its own delegate, aimed at the clone of its target.
    object IEngineRemap.EngineRemap(Func<object, object> map)
    {
        var target = map(mTarget) as MonoBehaviour;
        return target == null || ReferenceEquals(target, mTarget) ? this : new EventDelegate(target, mMethodName) { oneShot = oneShot };
    }

    public bool Execute()
    {
        if (mCallback == null) return false;
        mCallback();
        return true;
    }

    public override bool Equals(object obj)
    {
        if (obj is Callback c) return ReferenceEquals(mTarget, c.Target) && mMethodName == c.Method.Name;
        if (obj is EventDelegate d) return ReferenceEquals(mTarget, d.mTarget) && mMethodName == d.mMethodName;
        return false;
    }

    public override int GetHashCode() => mMethodName == null ? 0 : mMethodName.GetHashCode();

    // Runs each entry once; entries may add or remove entries of the same list while it runs.
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count;)
        {
            var del = list[i];
            if (del != null)
            {
                del.Execute();
                if (i >= list.Count) break;
                if (list[i] != del) continue;
                if (del.oneShot) { list.RemoveAt(i); continue; }
            }
            ++i;
        }
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) => Add(list, callback, false);

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        foreach (var d in list) if (d != null && d.Equals(callback)) return d;
        var del = new EventDelegate(callback) { oneShot = oneShot };
        list.Add(del);
        return del;
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        var del = new EventDelegate(callback);
        list.Clear();
        list.Add(del);
        return del;
    }

    public static bool Remove(List<EventDelegate> list, EventDelegate ev)
    {
        for (int i = 0; i < list.Count; ++i)
            if (list[i] != null && list[i].Equals(ev)) { list.RemoveAt(i); return true; }
        return false;
    }
}
