/*
 * Runs an RPG launcher's fire cycle on view-model flags and UniRx timers. RPGFire spends a round,
 * drops FireState and adds a bullet, sometimes a second one. It raises FireState again after
 * FireRate ms only while rounds remain. Reload raises it after TimeReload ms and refills the clip.
 */
using System;
using UnityEngine;
using UniRx;


public class RPGGunController : RPGGunControllerBase
{
    public RPGGunController() 
    {

    }

    public override void InitializeRPGGun( RPGGunViewModel rPGGun)
    {
        rPGGun.FireState = true;
        rPGGun.BulletsRemaining = 1;

        // The gun starts with one round and FireState true; after 100 ms the count is replaced by
        // ClipSize as read when the timer fires.
        Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(_ =>
            {
                rPGGun.BulletsRemaining = rPGGun.ClipSize;
            }
        );

    }

    public override void RPGFire( RPGGunViewModel rPGGun)
    {
        base.RPGFire(rPGGun);

        rPGGun.BulletsRemaining -= 1;
        rPGGun.FireState = false;
        rPGGun.RPGBullets.Add(RPGBulletController.CreateRPGBullet());


        //GREEN SPECIAL
        if(ZombieSaveGame.InstanceTeamInfo.GreenSpecial >= 1){
            System.Random rng = new System.Random();
            int castValue = rng.Next(1,100);

            int CurPercent = ZombieGameConfig.Instance.GreenSpecialPercent;
            for(int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenSpecial; i++){
                // Each GreenSpecial level compounds the chance with integer division: base 10,
                // step 50 and level 2 give 10+5=15, then 15+7=22, against a roll of 1 to 99.
                CurPercent += CurPercent * ZombieGameConfig.Instance.ValueGreenSpecialPercent / 100;
            }

            if(castValue <= CurPercent){
				rPGGun.RPGBullets.Add(RPGBulletController.CreateRPGBullet());
            }
        }
        //GREEN SPECIAL


        if(rPGGun.BulletsRemaining >= 1)
        {
	        Observable.Timer(TimeSpan.FromMilliseconds(rPGGun.FireRate)).Subscribe(l =>
	        {
	            rPGGun.FireState = true;
	        });
	    }

    }

    public override void Reload( GunViewModel gun)
    {
        base.Reload(gun);

        gun.ReloadState = true;

        Observable.Timer(TimeSpan.FromMilliseconds(gun.TimeReload)).Subscribe(l =>
        {
            gun.FireState = true;
            gun.BulletsRemaining = gun.ClipSize;
            gun.ReloadState = false;
        });

    }

    public override void UpdateClip( GunViewModel gun, int arg)
    {
        base.UpdateClip(gun, arg);
    }

    public override void UpdateFirerate( GunViewModel gun, float arg)
    {
        base.UpdateFirerate(gun, arg);
    }

    public override void UpdateTImeReload( GunViewModel gun, float arg)
    {
        base.UpdateTImeReload(gun, arg);
    }
}
