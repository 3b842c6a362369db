/*
 * Gives melee soldiers the same handlers as SoldierController: cmdMove sets Speed to 1, cmdStop
 * sets it to 0, and cmdAttack opens a one-second ShouldAttack window.
 */
using System;
using UnityEngine;
using UniRx;


public class SoldierMeleeController : SoldierMeleeControllerBase
{
    public SoldierMeleeController() 
    {

    }

    public override void InitializeSoldierMelee( SoldierMeleeViewModel soldierMelee)
    {

    }

    public override void cmdAttack( SoldierViewModel soldier)
    {
        base.cmdAttack(soldier);
        // A call made while the window is open starts no second timer.
        if (!soldier.ShouldAttack)
        {
            soldier.ShouldAttack = true;
            Observable.Timer(TimeSpan.FromSeconds(1)).Subscribe(_ =>
            {
                soldier.ShouldAttack = false;

            });
        }


    }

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
