// Stand-in for the Unity engine (UnityEngine): Object, GameObject, Component and Transform.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Object
{
    static int lastId;
    internal int engineId = ++lastId;
    internal bool engineDead;
    internal static int EngineNextId() => ++lastId;
    internal object EngineCopy() => MemberwiseClone();
    string objName;

    public virtual string name { get => objName; set => objName = value; }

    public static Object Instantiate(Object original) => Engine.Clone(original, null, null);
    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Engine.Clone(original, position, rotation);
    public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original, null, null);
    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Engine.Clone(original, position, rotation);

    /// <summary>Destroys a GameObject or a component at the end of this frame, or t seconds (scaled) from now.</summary>
    public static void Destroy(Object obj, float t = 0f) => Engine.QueueDestroy(obj, t);

    public static Object FindObjectOfType(Type type) => FindObjectsOfType(type).FirstOrDefault();
    public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
    public static T[] FindObjectsOfType<T>() where T : Object => (T[])FindObjectsOfType(typeof(T));

    /// <summary>Objects of the type on active scene objects; the array's runtime type is type[].</summary>
    public static Object[] FindObjectsOfType(Type type)
    {
        var found = new List<Object>();
        foreach (var go in Engine.scene.Where(g => g.activeInHierarchy))
            if (type.IsInstanceOfType(go)) found.Add(go);
            else found.AddRange(go.engineComponents.Where(type.IsInstanceOfType));
        var result = Array.CreateInstance(type, found.Count);
        for (int i = 0; i < found.Count; i++) result.SetValue(found[i], i);
        return (Object[])result;
    }

    internal static bool IsNull(Object o) => ReferenceEquals(o, null) || o.engineDead;
    public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b);
    public static bool operator !=(Object a, Object b) => !(a == b);
    public static implicit operator bool(Object o) => !IsNull(o);
    public override bool Equals(object o) => ReferenceEquals(this, o) || (o == null && engineDead);
    public override int GetHashCode() => engineId;
    public override string ToString() => IsNull(this) ? "null" : $"{name} ({GetType().Name})";
}

public sealed class GameObject : Object
{
    internal readonly List<Component> engineComponents = new List<Component>();
    internal bool engineAsset; // a prefab, not in the scene
    bool active = true;

    /// <summary>
    /// Any string is accepted as a tag in this stub, unlike Unity, which throws when the tag is not
    /// defined in the project's tag list.
    /// </summary>
    public string tag { get; set; } = "Untagged";
    public Transform transform { get; }
    public GameObject gameObject => this;

    public GameObject() : this("New Game Object") { }
    public GameObject(string name)
    {
        this.name = name;
        engineAsset = Engine.assetDepth > 0;
        transform = new Transform();
        EngineAttach(transform);
        if (!engineAsset) Engine.scene.Add(this);
    }

    internal void EngineAttach(Component c) { c.engineGo = this; engineComponents.Add(c); }

    public bool activeSelf => active;
    public bool activeInHierarchy => !engineAsset && !engineDead && active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

    /// <summary>Activates or deactivates; behaviours get Awake/OnEnable or OnDisable (coroutines stop).</summary>
    public void SetActive(bool value)
    {
        if (active == value) return;
        active = value;
        Engine.Sync(this);
    }

    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
    public Component AddComponent(Type type)
    {
        // The component is attached without checks, so RequireComponent and
        // DisallowMultipleComponent attributes have no effect here, unlike Unity, which honours
        // both.
        var c = (Component)Activator.CreateInstance(type, true);
        EngineAttach(c);
        Engine.Added(c);
        return c;
    }

    public Component GetComponent(Type type) => engineComponents.FirstOrDefault(type.IsInstanceOfType);
    public T GetComponent<T>() => engineComponents.OfType<T>().FirstOrDefault();
    public T[] GetComponents<T>() => engineComponents.OfType<T>().ToArray();
    public Component GetComponentInChildren(Type type, bool includeInactive = false) => InChildren(type, includeInactive).FirstOrDefault();
    public T GetComponentInChildren<T>(bool includeInactive = false) => InChildren(typeof(T), includeInactive).OfType<T>().FirstOrDefault();
    public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) => InChildren(type, includeInactive).ToArray();
    public T[] GetComponentsInChildren<T>(bool includeInactive = false) => InChildren(typeof(T), includeInactive).OfType<T>().ToArray();

    IEnumerable<Component> InChildren(Type type, bool inactive)
    {
        if (!inactive && !active) yield break;
        foreach (var c in engineComponents.Where(type.IsInstanceOfType)) yield return c;
        foreach (var child in transform.engineChildren.ToList())
            foreach (var c in child.gameObject.InChildren(type, inactive)) yield return c;
    }

    /// <summary>Calls the named method (any visibility) on every MonoBehaviour of this object.</summary>
    public void SendMessage(string methodName, object value = null)
    {
        bool received = false;
        foreach (var mb in engineComponents.OfType<MonoBehaviour>().ToArray())
            received |= Engine.Call(mb, methodName, new[] { value });
        if (!received) Debug.LogError($"SendMessage {methodName} has no receiver! ({name})");
    }

    /// <summary>
    /// The whole name is compared, unlike Unity, where a name containing '/' is treated as a path
    /// through the hierarchy.
    /// </summary>
    public static GameObject Find(string name) => Engine.scene.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
    public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
    /// <summary>
    /// An unknown tag just yields an empty array in this stub, unlike Unity, which throws when the
    /// tag is not defined.
    /// </summary>
    public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.scene.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
}

public class Component : Object
{
    internal GameObject engineGo;
    public GameObject gameObject => engineGo;
    public Transform transform => engineGo?.transform;
    public override string name { get => gameObject.name; set => engineGo.name = value; }
    public string tag { get => gameObject.tag; set => engineGo.tag = value; }

    public Component GetComponent(Type type) => gameObject.GetComponent(type);
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public T[] GetComponents<T>() => gameObject.GetComponents<T>();
    public Component GetComponentInChildren(Type type, bool includeInactive = false) => gameObject.GetComponentInChildren(type, includeInactive);
    public T GetComponentInChildren<T>(bool includeInactive = false) => gameObject.GetComponentInChildren<T>(includeInactive);
    public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) => gameObject.GetComponentsInChildren(type, includeInactive);
    public T[] GetComponentsInChildren<T>(bool includeInactive = false) => gameObject.GetComponentsInChildren<T>(includeInactive);
    public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);
}

/// <summary>Position, rotation and scale relative to the parent; world values compose the parents' TRS.</summary>
public class Transform : Component
{
    Transform parentT;
    internal readonly List<Transform> engineChildren = new List<Transform>();
    public Vector3 localPosition { get; set; }
    public Quaternion localRotation { get; set; } = Quaternion.identity;
    public Vector3 localScale { get; set; } = Vector3.one;

    Vector3 ToParent(Vector3 p) => localPosition + localRotation * Vector3.Scale(localScale, p);
    Vector3 FromParent(Vector3 p)
    {
        Vector3 v = Quaternion.Inverse(localRotation) * (p - localPosition), s = localScale;
        return new Vector3(s.x == 0 ? 0 : v.x / s.x, s.y == 0 ? 0 : v.y / s.y, s.z == 0 ? 0 : v.z / s.z);
    }
    public Vector3 TransformPoint(Vector3 p) => parentT == null ? ToParent(p) : parentT.TransformPoint(ToParent(p));
    public Vector3 InverseTransformPoint(Vector3 p) => FromParent(parentT == null ? p : parentT.InverseTransformPoint(p));

    public Vector3 position
    {
        get => parentT == null ? localPosition : parentT.TransformPoint(localPosition);
        set => localPosition = parentT == null ? value : parentT.InverseTransformPoint(value);
    }
    public Quaternion rotation
    {
        get => parentT == null ? localRotation : parentT.rotation * localRotation;
        set => localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value;
    }
    public Vector3 lossyScale => parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale);

    public void Translate(Vector3 translation) => position += rotation * translation;

    /// <summary>Sets the parent keeping the world position, rotation and scale.</summary>
    public Transform parent { get => parentT; set => SetParent(value, true); }

    public void SetParent(Transform p, bool worldPositionStays = true)
    {
        if (p == parentT) return;
        for (var t = p; t != null; t = t.parentT) if (t == this) throw new InvalidOperationException("Cannot parent a transform to its own child");
        Vector3 pos = position, scale = lossyScale;
        Quaternion rot = rotation;
        parentT?.engineChildren.Remove(this);
        parentT = p;
        p?.engineChildren.Add(this);
        if (worldPositionStays)
        {
            position = pos; rotation = rot;
            Vector3 ps = p == null ? Vector3.one : p.lossyScale;
            localScale = new Vector3(ps.x == 0 ? scale.x : scale.x / ps.x, ps.y == 0 ? scale.y : scale.y / ps.y, ps.z == 0 ? scale.z : scale.z / ps.z);
        }
        Engine.Sync(gameObject);
    }

    public Transform root => parentT == null ? this : parentT.root;
}
