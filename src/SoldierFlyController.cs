/*
 * Turns each lane command into a call of the gun's cmdNumberLaneChange with the string "One",
 * "Two" or "Three", after the base handler runs; the gun controller in this set stores such a
 * string unchanged as NumberLane.
 */
using UnityEngine;
using UniRx;


public class SoldierFlyController : SoldierFlyControllerBase
{
    public SoldierFlyController() 
    {

    }

    public override void InitializeSoldierFly( SoldierFlyViewModel soldierFly){}

    public override void cmdLaneOne( SoldierFlyViewModel soldierFly)
    {
        base.cmdLaneOne(soldierFly);
        soldierFly.Gun.cmdNumberLaneChange.Execute("One");
    }

    public override void cmdLaneTwo( SoldierFlyViewModel soldierFly)
    {
        base.cmdLaneTwo(soldierFly);
        soldierFly.Gun.cmdNumberLaneChange.Execute("Two");
    }

    public override void cmdLaneThree( SoldierFlyViewModel soldierFly)
    {
        base.cmdLaneThree(soldierFly);
        soldierFly.Gun.cmdNumberLaneChange.Execute("Three");
    }
}
