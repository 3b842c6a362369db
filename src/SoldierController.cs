/*
 * Drives a soldier's movement and attack window: cmdMove sets Speed to 1, cmdStop sets it to 0,
 * and cmdAttack raises ShouldAttack for one second.
 */
using System;
using UnityEngine;
using UniRx;


public class SoldierController : SoldierControllerBase
{
    public SoldierController() 
    {

    }

    public override void InitializeSoldier( SoldierViewModel soldier){}

    public override void cmdStop( SoldierViewModel soldier)
    {
        base.cmdStop(soldier);
        soldier.Speed = 0;
    }

    public override void cmdAttack( SoldierViewModel soldier)
    {
        base.cmdAttack(soldier);
        // While ShouldAttack is up, repeat calls do nothing, so only one reset timer is pending at
        // a time.
        if(!soldier.ShouldAttack)
        {
            soldier.ShouldAttack=true;
            Observable.Timer(TimeSpan.FromSeconds(1)).Subscribe(_ =>
            {
            soldier.ShouldAttack=false;

            });
        }


    }

    public override void cmdMove( SoldierViewModel soldier)
    {
        base.cmdMove(soldier);

        soldier.Speed = 1.0f;
    }
}
