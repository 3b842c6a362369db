/*
 * Creates an explosion that damages each enemy entering its trigger by 50 and removes itself after
 * one second.
 */
using UnityEngine;
using UniRx;

public class SoldierFlyBulletExpolosionView : SoldierFlyBulletExpolosionViewViewBase
{


public override void Start()
{
    base.Start();
    Destroy(this.gameObject,1);
}

public override void Bind()
{
    base.Bind();
     this.BindComponentTrigger2DWith<EnemyView>(
       CollisionEventType.Enter,
        _enemyView=>
        {
            // Each enemy entering takes a fixed 50, once per entry.
            _enemyView.ExecuteApplyDamage(50);
        }
        );
}
}
