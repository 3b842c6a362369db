/*
 * At start, logs this object's position in the camera's viewport coordinates, dropping depth.
 */
using UnityEngine;

public class DebugViewPort : MonoBehaviour {

    public Camera mainCamera;	
	void Start () {
        Vector2 newPosition = mainCamera.WorldToViewportPoint(gameObject.transform.position);
        Debug.Log(newPosition);
	}
	
}
