/*
 * Moves the box collider's offset one unit further along x every frame, so the speed depends on
 * frame rate.
 */
using UnityEngine;

public class ZombieDemoMoveCollider : MonoBehaviour 
{
	public BoxCollider2D boxCollider;

	void Start () 
	{
	
	}

	void Update () 
	{
		boxCollider.offset = new Vector2(boxCollider.offset.x + 1f, boxCollider.offset.y) ;	
	}
}
