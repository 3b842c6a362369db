/*
 * Rocket controller with an empty initializer; Double only runs its base handler and changes no
 * rocket value here.
 */
using System;
using UnityEngine;
using UniRx;


public class RocketController : RocketControllerBase
{
    public RocketController() 
    {

    }

    public override void InitializeRocket( RocketViewModel rocket){}

    public override void Double( RocketViewModel rocket)
    {
        base.Double(rocket);

    }
}
