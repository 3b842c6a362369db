// Stand-in for the NGUI UI kit: NGUITools (AddChild, Destroy) and UIDragDropItem.
using UnityEngine;

public static class NGUITools
{
    // A copy of the prefab under the parent, at the parent's origin with scale one.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        var go = Object.Instantiate(prefab) as GameObject;
        if (go != null && parent != null)
        {
            var t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localScale = new Vector3(1f, 1f, 1f);
        }
        return go;
    }

    // A game object leaves its parent at once; the engine destroys it at the end of the frame.
    public static void Destroy(Object obj)
    {
        if (obj == null) return;
        if (obj is GameObject go) go.transform.parent = null;
        Object.Destroy(obj);
    }
}

public class UIDragDropItem : MonoBehaviour
{
    /// <summary>A drag takes a copy of the item (made under the same parent) and leaves the item in place.</summary>
    public bool cloneOnDrag;
    protected Transform mParent;

    protected virtual void OnDragStart() { mParent = transform.parent; }

    // Dropped on a surface that is no drag-drop container: the item goes back under its parent.
    protected virtual void OnDragDropRelease(GameObject surface)
    {
        if (mParent != null) transform.parent = mParent;
    }

    // Stand-in only: the host performs a whole drag and drop onto the surface; as the kit's
    // messages do, it reaches every drag item of the dragged object (the copy with cloneOnDrag).
    public void StandInDrop(GameObject surface)
    {
        var dragged = cloneOnDrag ? NGUITools.AddChild(transform.parent ? transform.parent.gameObject : null, gameObject) : gameObject;
        var items = dragged.GetComponents<UIDragDropItem>();
        foreach (var item in items) { item.cloneOnDrag = false; item.OnDragStart(); }
        foreach (var item in items) item.OnDragDropRelease(surface);
    }
}
