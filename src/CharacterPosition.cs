/*
 * At start, moves the object to the viewport point viewPort on the camera's near clip plane; (0,0)
 * is bottom-left.
 */
using UnityEngine;

public class CharacterPosition : MonoBehaviour {

    public Camera mainCamera;
    public Vector2 viewPort;

    private void Start()
    {
        Vector3 newPosition = mainCamera.ViewportToWorldPoint(new Vector3(viewPort.x, viewPort.y, mainCamera.nearClipPlane));
        gameObject.transform.position = newPosition;

    }
}
