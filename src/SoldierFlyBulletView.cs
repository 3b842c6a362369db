/*
 * Steers a homing bullet toward FollowPoint, turning gradually to face it. It bursts into an
 * explosion view and removes itself when it reaches that enemy, or when the target is destroyed or
 * missing. FollowPoint must be assigned before Start runs, as SoliderFlyGunView.CreateBulletView
 * does right after instantiating.
 */
using System;
using UnityEngine;
using UniRx;

public class SoldierFlyBulletView : SoldierFlyBulletViewViewBase
{

public string ExpolosionName;
public GameObject Expolosion;
[HideInInspector]
public GameObject FollowPoint;

private Vector2 direction;
private float angle;

public override ViewBase CreateExpolosionView(SoldierFlyBulletExpolosionViewModel item)
{
    var view = InstantiateView(ExpolosionName, item);
    // The explosion is detached so it outlives the bullet, and it is placed where the bullet was.
    view.transform.parent = null;
    view.transform.position = this.transform.position;
    view.InitializeData(view.ViewModelObject);
    return view;
}
public override void ExpolosionAdded(ViewBase item)
{
    base.ExpolosionAdded(item);
}
public override void ExpolosionRemoved(ViewBase item)
{
    base.ExpolosionRemoved(item);
}

public override void Start()
{
    base.Start();
    // The bullet bursts as soon as the target is destroyed, even far from it.
    FollowPoint.OnDestroyObservable().Subscribe(_=>
    {
        ExecutecmdCreateExpolosion();
        Destroy(this.gameObject);
    }).DisposeWith(this.gameObject);
}
public override void Update()
{
    base.Update();
    // Unity treats a destroyed object as null, so a vanished target also ends the bullet.
    if(FollowPoint == null)
    {
        ExecutecmdCreateExpolosion();
        Destroy(this.gameObject);
    }else
    {
        // Moves at most 0.1 units per frame, so speed depends on frame rate.
        transform.position = Vector3.MoveTowards(this.gameObject.transform.position, FollowPoint.gameObject.transform.position, 0.1f);                      

        direction = FollowPoint.gameObject.transform.position - this.gameObject.transform.position;
        direction.Normalize();
        angle = Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg;
        // Turns 5 percent of the way toward the target angle each frame; a target straight above
        // gives 90 degrees.
        transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, angle),  0.05f);

    }
}


public override void Bind()
{
    base.Bind();
     this.BindViewTrigger2DWith<EnemyView>(
       CollisionEventType.Enter,
        _enemyView=>
        {
            // Other enemies are passed through; only the tracked target stops the bullet.
            if(_enemyView.gameObject == FollowPoint)
            {
                ExecutecmdCreateExpolosion();
                Destroy(this.gameObject);

            }
        }
        );
}
}
