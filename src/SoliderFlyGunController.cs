/*
 * Gives a flying soldier's gun a fixed 5000 ms cooldown and a lane. cmdFire clears shouldFire,
 * adds one bullet and sets the flag again after the wait, and cmdNumberLaneChange stores its
 * argument as NumberLane.
 */
using System;
using UnityEngine;
using UniRx;


public class SoliderFlyGunController : SoliderFlyGunControllerBase
{
    public SoliderFlyGunController() 
    {

    }

    public override void InitializeSoliderFlyGun( SoliderFlyGunViewModel soliderFlyGun)
    {
        soliderFlyGun.shouldFire = true;
    }

    public override void cmdFire( SoliderFlyGunViewModel soliderFlyGun)
    {
        base.cmdFire(soliderFlyGun);
        // The flag is not tested here, so a call during the wait still adds a bullet.
        soliderFlyGun.shouldFire = false;
        soliderFlyGun.Bullet.Add(SoldierFlyBulletController.CreateSoldierFlyBullet());
       Observable.Timer(TimeSpan.FromMilliseconds(5000)).Subscribe(_ => { 
           soliderFlyGun.shouldFire = true;
       });
    }

    public override void cmdNumberLaneChange( SoliderFlyGunViewModel soliderFlyGun, string arg)
    {
        base.cmdNumberLaneChange(soliderFlyGun, arg);

        soliderFlyGun.NumberLane = arg;
    }
}
