/*
 * Adds each UpdateDamage argument to the bullet's Damage after the base handler, so calls
 * accumulate: 10 then 5 on a damage of 20 gives 35.
 */
using UnityEngine;
using UniRx;


public class RPGBulletController : RPGBulletControllerBase
{
    public RPGBulletController() 
    {

    }

    public override void InitializeRPGBullet( RPGBulletViewModel rPGBullet){}

    public override void UpdateDamage( RPGBulletViewModel rPGBullet, float arg)
    {
        base.UpdateDamage(rPGBullet, arg);
        rPGBullet.Damage += arg;
    }
}
