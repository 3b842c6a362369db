/*
 * Soldier bomb controller whose initializer does no setup.
 */
using UnityEngine;
using UniRx;


public class SoldierBombController : SoldierBombControllerBase
{
    public SoldierBombController() 
    {

    }

    public override void InitializeSoldierBomb( SoldierBombViewModel soldierBomb){}
}
