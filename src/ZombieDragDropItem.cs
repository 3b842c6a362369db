/*
 * Adds a PrefabClone field for subclasses; release handling just defers to UIDragDropItem.
 */
using UnityEngine;

public class ZombieDragDropItem : UIDragDropItem 
{
	public GameObject PrefabClone;

	protected override void OnDragDropRelease( GameObject surface )
   	 {
	   base.OnDragDropRelease(surface); 
   	 }
}
