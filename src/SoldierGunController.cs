/*
 * Runs a ranged soldier's burst fire and cooldown. cmdFire always stops the parent soldier first.
 * If ShouldFire is set, it clears the flag, triggers the parent's attack and adds a bullet every
 * FireRate seconds. It flips ShouldTurnFire once NumbersBullet bullets are counted, and a
 * CooldownFire timer sets ShouldFire again.
 */
using System;
using UnityEngine;
using UniRx;


public class SoldierGunController : SoldierGunControllerBase
{
    public SoldierGunController() 
    {

    }

    public override void InitializeSoldierGun( SoldierGunViewModel soldierGun){}

    public override void cmdStop( SoldierGunViewModel soldierGun)
    {
        base.cmdStop(soldierGun);
        soldierGun.ParentSoldierRange.cmdStop.Execute(null);
    }

    public override void cmdMove( SoldierGunViewModel soldierGun)
    {
        base.cmdMove(soldierGun);
        soldierGun.ParentSoldierRange.cmdMove.Execute(null);
    }

    public override void cmdFire( SoldierGunViewModel soldierGun)
    {
        base.cmdFire(soldierGun);
        soldierGun.ParentSoldierRange.cmdStop.Execute(null);
        if (soldierGun.ShouldFire)
        {
        

        soldierGun.ShouldFire = false;
        int numbersFire = 0;

        soldierGun.ParentSoldierRange.cmdAttack.Execute(null);
        // With FireRate 0.5 and NumbersBullet 3, bullets are added at 0.5, 1.0 and 1.5 s and the
        // third tick flips ShouldTurnFire; the interval is bound to that property through
        // DisposeWhenChanged.
        Observable.Interval(TimeSpan.FromSeconds(soldierGun.FireRate))
            .Subscribe(_ =>
            {
                numbersFire++;

                soldierGun.Bullet.Add(
                    SoldierRangeBulletController.CreateSoldierRangeBullet()
                );

                if (numbersFire >= soldierGun.NumbersBullet)
                {
                    soldierGun.ShouldTurnFire = !(soldierGun.ShouldTurnFire);
                }
            })
            .DisposeWhenChanged(soldierGun.ShouldTurnFireProperty);

        Observable.Timer(TimeSpan.FromSeconds(soldierGun.CooldownFire))
            .Subscribe(_ => soldierGun.ShouldFire = true)
            .DisposeWhenChanged(soldierGun.ShouldFireProperty);
        }

    }
}
