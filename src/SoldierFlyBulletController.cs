/*
 * Each cmdCreateExpolosion appends one newly created explosion view model to the bullet's
 * Expolosion collection, so two calls add two explosions.
 */
using UnityEngine;
using UniRx;


public class SoldierFlyBulletController : SoldierFlyBulletControllerBase
{
    public SoldierFlyBulletController() 
    {

    }

    public override void InitializeSoldierFlyBullet( SoldierFlyBulletViewModel soldierFlyBullet){}

    public override void cmdCreateExpolosion( SoldierFlyBulletViewModel soldierFlyBullet)
    {
        base.cmdCreateExpolosion(soldierFlyBullet);
        soldierFlyBullet.Expolosion.Add(SoldierFlyBulletExpolosionController.CreateSoldierFlyBulletExpolosion());
    }
}
