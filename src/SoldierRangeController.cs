/*
 * Sets a soldier's Speed to 1 on cmdMove and to 0 on cmdStop; SoldierGunController executes the
 * matching commands of its ParentSoldierRange when moving, stopping or firing.
 */
using UnityEngine;
using UniRx;


public class SoldierRangeController : SoldierRangeControllerBase
{
    public SoldierRangeController() 
    {

    }

    public override void InitializeSoldierRange( SoldierRangeViewModel soldierRange){}

    public override void cmdMove( SoldierViewModel soldier)
    {
        base.cmdMove(soldier);

        soldier.Speed = 1.0f;
    }

    public override void cmdStop( SoldierViewModel soldier)
    {
        base.cmdStop(soldier);
        soldier.Speed = 0;
    }
}
