/*
 * On release of a dragged bomb, sets time scale to 1, spawns PrefabClone under the DragDrop-tagged
 * object at the mouse's near-plane world position, destroys the dragged item, beeps and sets
 * Draged.
 */
using UnityEngine;

public class DragDropBomb : ZombieDragDropItem
{
    protected override void OnDragDropRelease(GameObject surface)
    {
        
        base.OnDragDropRelease(surface);
        Time.timeScale = 1;
        GameObject _dragdrop = GameObject.FindGameObjectWithTag("DragDrop");
        GameObject ClonePrefab = NGUITools.AddChild(_dragdrop, PrefabClone);
        ClonePrefab.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, Camera.main.nearClipPlane));
        NGUITools.Destroy(gameObject);
        AudioController.Play("DragBombBeep");
        ZombieGetterandSetter.Instance.Draged = true;
    }
}
