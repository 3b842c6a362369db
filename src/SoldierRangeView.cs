/*
 * Animates a ranged soldier. It walks right at SoldierRange.Speed, switches between walk and idle
 * animations as speed changes, plays the attack and hurt animations when those commands run, and
 * removes itself with an optional dead prefab once health drops below zero.
 */
using UnityEngine;
using UniRx;


public class SoldierRangeView : SoldierRangeViewViewBase
{

public GameObject DeadPrefab;
public Animator animator;
public GameObject Bullet;

public GameObject Gun;

public override void SpeedChanged(float value)
{
    base.SpeedChanged(value);
    // Any positive speed plays "Wall"; zero or less plays "Idle".
    if(value > 0)
    {
        animator.SetTrigger("Wall");
    }else
    {
        animator.SetTrigger("Idle");
    }
}

public override void Bind()
{
    base.Bind();

}

public override void Start()
{
    base.Start();
    if (animator == null)
    {
        // Falls back to a child Animator when none is assigned.
        animator = GetComponentInChildren<Animator>();
    }
    
}

public override void HealthChanged(float value)
{

    base.HealthChanged(value);
    
    // A health of exactly 0 leaves the soldier alive.
    if(value < 0)
    {
        if(DeadPrefab)
        {
            Instantiate(DeadPrefab, this.gameObject.transform.position, Quaternion.identity);
        }
        Destroy(this.gameObject);
    }

}

public override void Update()
{
    base.Update();
   
    // A speed of zero keeps the soldier in place.
    this.gameObject.transform.Translate(Vector3.right * Time.deltaTime * SoldierRange.Speed);

}




public override void cmdAttackExecuted()
{
    base.cmdAttackExecuted();
    // Plays the attack animation each time the attack command runs.
    animator.SetTrigger("Attack");

}

public override void ApplyDamageExecuted()
{
    base.ApplyDamageExecuted();
    animator.SetTrigger("Hurt");
}
}
