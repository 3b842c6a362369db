/*
 * Controls a ranged soldier. It fires while any enemy whose __id is not 100 stays in its trigger
 * and counts such enemies as they enter. It resumes moving when the last one is destroyed, unless
 * a "SoldierGunFinishedMove" trigger has already stopped it for good.
 */
using System;
using UnityEngine;
using UniRx;


public class SoldierGunView : SoldierGunViewViewBase
{
private bool isFinished;
public string BulletName;
private int numbersZombie;


void OnTriggerEnter2D(Collider2D other)
{
    if (other.tag == "SoldierGunFinishedMove")
    {
        // Once set, the soldier never resumes moving.
        isFinished = true;            
        ExecutecmdStop();
    }
}

public override ViewBase CreateBulletView(SoldierRangeBulletViewModel item)
{
    // Get prefab between - in Unity select prefab and name is same of few prefabs          
    var view = InstantiateView(BulletName, item);    
    // Places the bullet at the gun's origin.
    view.transform.localPosition = Vector3.zero;
    view.InitializeData(view.ViewModelObject);
    return view;
}

public override void BulletAdded(ViewBase item)
{
    base.BulletAdded(item);
}

public override void BulletRemoved(ViewBase item)
{
    base.BulletRemoved(item);
}

public override void Bind()
{
    base.Bind();
    this.BindViewTrigger2DWith<EnemyView>(
         CollisionEventType.Stay,
         enemyView =>
         {                    
            // Enemies whose __id is 100 are ignored for firing and counting.
            if(enemyView.__id != 100 )
            {    
                ExecutecmdFire();
            }
         }
         );

    this.BindViewTrigger2DWith<EnemyView>(
         CollisionEventType.Enter,
         enemyView =>
         {          
             if(enemyView.__id != 100)
             {                
                numbersZombie ++;
                // The subscription is tied to this soldier, so a destroyed soldier is not told of
                // later deaths.
                enemyView.gameObject.OnDestroyObservable().Subscribe(_ =>
                {                    
                    numbersZombie--;
                    // Movement resumes only after every counted enemy is gone.
                    if(numbersZombie == 0 && !isFinished)
                    {
                        ExecutecmdMove();
                    }
                    
                } ).DisposeWith(gameObject);
             }
         }
         );
}
}
