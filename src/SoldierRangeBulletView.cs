/*
 * Moves a ranged soldier's bullet right at 20 units per second for at most 2 seconds. It damages
 * each enemy it enters by SoldierRangeBullet.Damage and applies 2 damage to itself on each hit, so
 * it dies once its health goes below zero.
 */
using UnityEngine;
using UniRx;


public class SoldierRangeBulletView : SoldierRangeBulletViewViewBase
{
public override void Start()
{
    base.Start();
    // Removed after 2 seconds even if it hits nothing.
    Destroy(this.gameObject, 2);
}
public override void HealthChanged(float value)
{

    base.HealthChanged(value);
    
    if(value < 0)
    {
        Destroy(this.gameObject);
    }
}


public override void Update()
{
    base.Update();
    this.gameObject.transform.Translate(Vector3.right * 20 * Time.deltaTime);
}

public override void Bind()
{
    base.Bind();

    this.BindComponentTrigger2DWith<EnemyView>(
        CollisionEventType.Enter,
        _enemyView=>
        {            
            _enemyView.ExecuteApplyDamage(SoldierRangeBullet.Damage);
            // Each hit wears the bullet down, which limits how many enemies it can pass through.
            ExecuteApplyDamage(2);
        }
        );
}
}
