/*
 * Defines the rocket's blast area, which deals damage for its first second and is removed after
 * 3.5 seconds. Saved upgrades adjust damage and area in Awake. In Start the collider is widened by
 * Rocket.Range percent. Every enemy or boss entering the area in that window takes Rocket.Damage
 * once.
 */
using System;
using UnityEngine;
using UniRx;


public class RocketView : RocketViewViewBase
{
public BoxCollider2D RocketCollider;


public override void Awake()
{
    base.Awake();
    if(ZombieSaveGame.InstanceUpgrade.RocketDamage == 1)
    {
        // Passes Rocket.Damage times the upgrade value over 100, so a damage of 40 with 25 gives
        // 10.
        ExecuteUpdateDamage( (Rocket.Damage * ZombieGameConfig.Instance.ValueRocketDamageUpgrade / 100));
    }
    if(ZombieSaveGame.InstanceUpgrade.RocketAOE == 1)
    {
        ExecuteUpdateAOE(ZombieGameConfig.Instance.ValueRocketAOEUpgrade);    
    }
}

public override void Start()
{
    base.Start();

    // Grows each side by Range percent of itself; a 2 by 1 box with Range 50 becomes 3 by 1.5.
    RocketCollider.size = new Vector2(RocketCollider.size.x + ((RocketCollider.size.x*Rocket.Range)/100),RocketCollider.size.y + ((RocketCollider.size.y*Rocket.Range)/100));
    AudioController.Play("NuclearExp");    
    Destroy(this.gameObject, 3.5f);
    Observable.Timer(TimeSpan.FromSeconds(1)).Subscribe(l =>
    {
        // After one second no new contacts register, though the object lives on until destroyed.
        RocketCollider.enabled = false;
    });

}
public override void Bind()
{
     this.BindViewTrigger2DWith<EnemyView>(CollisionEventType.Enter, enemyView =>
    {
        // Damage goes through the object's DamageadbleViewBase view, not the EnemyView itself.
        var _view = enemyView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>();
        _view.ExecuteApplyDamage(Rocket.Damage);

    });
    this.BindViewTrigger2DWith<BossView>(CollisionEventType.Enter, bossView =>
    {
        var _view = bossView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>();
        _view.ExecuteApplyDamage(Rocket.Damage);

    });
    base.Bind();
}
}
