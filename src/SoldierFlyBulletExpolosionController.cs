/*
 * Controller for a flying soldier's bullet explosion; its initializer does no setup.
 */
using UnityEngine;
using UniRx;


public class SoldierFlyBulletExpolosionController : SoldierFlyBulletExpolosionControllerBase
{
    public SoldierFlyBulletExpolosionController() 
    {

    }

    public override void InitializeSoldierFlyBulletExpolosion( SoldierFlyBulletExpolosionViewModel soldierFlyBulletExpolosion){}
}
