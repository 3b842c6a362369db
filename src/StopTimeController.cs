/*
 * Stop-time controller whose initializer does no setup.
 */
using UnityEngine;
using UniRx;


public class StopTimeController : StopTimeControllerBase
{
    public StopTimeController() 
    {

    }

    public override void InitializeStopTime( StopTimeViewModel stopTime){}
}
