// Stand-in for the Unity engine (UnityEngine): 2D colliders with trigger messages, Animator, renderers, attributes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

/// <summary>A box in world space: centre = position + offset * lossyScale, size = box size * |lossyScale|.</summary>
public class Collider2D : Behaviour
{
    public Vector2 offset { get; set; }
    internal virtual Vector2 EngineBoxSize => Vector2.one;

    internal bool EngineOverlaps(Collider2D o)
    {
        Vector2 a = Centre, b = o.Centre, sa = Size, sb = o.Size;
        return Math.Abs(a.x - b.x) * 2 < sa.x + sb.x && Math.Abs(a.y - b.y) * 2 < sa.y + sb.y;
    }
    Vector3 Scale => transform.lossyScale;
    Vector2 Centre => (Vector2)transform.position + new Vector2(offset.x * Scale.x, offset.y * Scale.y);
    Vector2 Size => new Vector2(EngineBoxSize.x * Math.Abs(Scale.x), EngineBoxSize.y * Math.Abs(Scale.y));
}

public class BoxCollider2D : Collider2D
{
    public Vector2 size { get; set; } = Vector2.one;
    internal override Vector2 EngineBoxSize => size;
}

/// <summary>Tested as a unit box around its offset, scaled by the transform; the polygon's points are not modelled.</summary>
public class PolygonCollider2D : Collider2D
{
}

/// <summary>Each frame: OnTriggerEnter2D / Stay2D / Exit2D between enabled colliders of different active objects.</summary>
internal static class Triggers
{
    static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

    internal static void Clear() => touching.Clear();

    internal static void Step()
    {
        // A new object's colliders join once its scripts have started (as Unity's next physics step).
        var cs = Engine.scene.Where(g => g.activeInHierarchy && !g.engineComponents.OfType<MonoBehaviour>().Any(b => b.engineLive && !b.engineStarted)).SelectMany(g => g.engineComponents.OfType<Collider2D>()).Where(c => c.enabled).ToList();
        var now = new HashSet<(Collider2D, Collider2D)>();
        for (int i = 0; i < cs.Count; i++)
            for (int j = i + 1; j < cs.Count; j++)
                if (cs[i].gameObject != cs[j].gameObject && cs[i].EngineOverlaps(cs[j]))
                    now.Add(cs[i].engineId < cs[j].engineId ? (cs[i], cs[j]) : (cs[j], cs[i]));
        var before = touching;
        touching = now;
        foreach (var p in before.Where(p => !now.Contains(p)).ToList()) Send("OnTriggerExit2D", p);
        foreach (var p in now.ToList()) Send(before.Contains(p) ? "OnTriggerStay2D" : "OnTriggerEnter2D", p);
    }

    static void Send(string message, (Collider2D a, Collider2D b) p)
    {
        Tell(p.a, p.b, message);
        Tell(p.b, p.a, message);
    }

    // To every MonoBehaviour of the collider's object, disabled ones included (as Unity does).
    static void Tell(Collider2D self, Collider2D other, string message)
    {
        if (Object.IsNull(self.gameObject)) return;
        foreach (var mb in self.gameObject.engineComponents.OfType<MonoBehaviour>().ToList())
            if (!mb.engineDead) Engine.Call(mb, message, new object[] { other });
    }
}

/// <summary>Holds what was set on it; plays nothing.</summary>
public class Animator : Behaviour
{
    /// <summary>Stand-in only: the last trigger set.</summary>
    public string LastTrigger { get; private set; }
    public void SetTrigger(string name) => LastTrigger = name;
}

public class Renderer : Component
{
    public string sortingLayerName { get; set; } = "Default";
}

public class SpriteRenderer : Renderer
{
    public Color color { get; set; } = Color.white;
}

public class ParticleSystem : Component { }

[AttributeUsage(AttributeTargets.Field)]
public class HideInInspector : Attribute { }
