/*
 * Plays a hit animation on each health change and, once health drops below zero, spawns the dead
 * prefab and removes the flying soldier.
 */
using UnityEngine;
using UniRx;


public class SoldierFlyView : SoldierFlyViewViewBase
{
public Animator animator;
public GameObject DeadPrefab;

public override void HealthChanged(float value)
{
    base.HealthChanged(value);

    // A health of exactly 0 counts as alive and plays Hit.
    if(value < 0)
    {
        Instantiate(DeadPrefab, this.gameObject.transform.position, Quaternion.identity);
        Destroy(this.gameObject);
    }
    else
    {
        animator.SetTrigger("Hit");   
    }
}
}
