// Helpers for the scene builders: plain objects, components, and blank placeholders for the
// inspector references a scene leaves to art (missing art is a blank placeholder).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class SceneKit
{
    public static GameObject Obj(string name, Transform parent = null, float x = 0, float y = 0)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.parent = parent;
        // localPosition is set after parenting, so x and y are relative to the parent, or world
        // coordinates when there is none.
        go.transform.localPosition = new Vector3(x, y, 0);
        return go;
    }

    public static T Add<T>(string name, Transform parent = null, float x = 0, float y = 0) where T : Component
    {
        return Obj(name, parent, x, y).AddComponent<T>();
    }

    public static BoxCollider2D Box(GameObject go, float w, float h, bool enabled = true)
    {
        // Returns the collider so callers can move its offset afterwards.
        var box = go.AddComponent<BoxCollider2D>();
        box.size = new Vector2(w, h);
        box.enabled = enabled;
        return box;
    }

    /// <summary>
    /// Gives every unset public GameObject or component field (and array, sized by `sizes` or
    /// left as it is) of `c` a blank child object named after the field.
    /// </summary>
    public static T Fill<T>(T c, params (string field, int size)[] sizes) where T : Component
    {
        var wanted = new Dictionary<string, int>();
        // A field listed twice keeps its last size.
        foreach (var (field, size) in sizes) wanted[field] = size;
        // Walks from the concrete type up to, but not including, MonoBehaviour; DeclaredOnly keeps
        // each field to the one level that declares it.
        for (var type = c.GetType(); type != typeof(MonoBehaviour) && type != null; type = type.BaseType)
        {
            foreach (var f in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (f.IsDefined(typeof(HideInInspector))) continue;
                if (f.FieldType.IsArray && Placeable(f.FieldType.GetElementType()))
                {
                    var array = (Array)f.GetValue(c);
                    // Size comes from sizes first, then the current array; a null array with no
                    // entry becomes an empty one (n = 0).
                    int n = wanted.TryGetValue(f.Name, out var size) ? size : array == null ? 0 : array.Length;
                    // A new array of another length starts all null, so earlier elements are
                    // dropped and every slot is filled.
                    if (array == null || array.Length != n) array = Array.CreateInstance(f.FieldType.GetElementType(), n);
                    for (int i = 0; i < n; i++)
                        if (IsNull(array.GetValue(i))) array.SetValue(Blank(f.FieldType.GetElementType(), f.Name + i, c.transform), i);
                    f.SetValue(c, array);
                }
                else if (Placeable(f.FieldType) && IsNull(f.GetValue(c)))
                    f.SetValue(c, Blank(f.FieldType, f.Name, c.transform));
            }
        }
        return c;
    }

    static bool Placeable(Type t)
    {
        return t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(Transform);
    }

    /// <summary>
    /// The second test catches destroyed Unity objects, which compare equal to null through
    /// UnityEngine.Object's == operator.
    /// </summary>
    static bool IsNull(object o) { return o == null || o is UnityEngine.Object u && u == null; }

    static object Blank(Type t, string name, Transform parent)
    {
        var go = Obj(name, parent);
        if (t == typeof(GameObject)) return go;
        // The child object made above stays in the scene without a component.
        if (t == typeof(Camera)) return Camera.main;
        var c = go.AddComponent(t);
        if (c is UITweener tween) tween.enabled = false;
        return c;
    }
}
