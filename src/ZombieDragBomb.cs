/*
 * When a drag starts, hides Tut and Background and enables the pause-button collider, but only if
 * all three references are assigned.
 */
using UnityEngine;

public class ZombieDragBomb : UIDragDropItem 
{
    public GameObject Tut;
    public GameObject Background;
    public BoxCollider2D ColliderButtonPause;

    protected override void OnDragStart()
    {
        base.OnDragStart();

        if (Tut && ColliderButtonPause && Background)
        {
            Background.SetActive(false);
            Tut.SetActive(false);

            ColliderButtonPause.enabled = true;
        }
    }
}
