/*
 * Plays the base's animations: "Dead" when cmdDead runs, and on each health change a hit animation
 * chosen by how much health is left.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class HealthLaneView : HealthLaneViewViewBase
{
    public Animator animator;
    public override void cmdDeadExecuted()
    {
        base.cmdDeadExecuted();
        animator.SetTrigger("Dead");
    }

    public override void Start()
    {
        base.Start();
        try
        {
            animator = this.GetComponentInChildren<Animator>();
        }
        catch
        {
            Debug.Log("Không tìm thấy animator, bạn cần thêm compnent này vào một gameobject children");
        }

    }
    public override void HealthChanged(float value)
    {
        base.HealthChanged(value);
        // Health above half of _Health plays "Hit", otherwise "Hurt Hit": with _Health 10, a value
        // of 6 gives Hit and 5 gives Hurt Hit.
        if (_Health /2 < value)
        {
            animator.SetTrigger("Hit");
        }
        else
        {
            animator.SetTrigger("Hurt Hit");
        }
    }
}
