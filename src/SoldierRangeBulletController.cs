/*
 * Controller for a ranged soldier's bullet; its initializer does no setup of its own.
 */
using UnityEngine;
using UniRx;


public class SoldierRangeBulletController : SoldierRangeBulletControllerBase
{
    public SoldierRangeBulletController() 
    {

    }

    public override void InitializeSoldierRangeBullet( SoldierRangeBulletViewModel soldierRangeBullet){}
}
