using System;
using UnityEngine;
using UniRx;

/// <summary>
/// Controller for a tombstone, which raises a flag on a fixed period that tells the view to spawn a
/// wave of enemies.
/// </summary>
public class TombStoneController : TombStoneControllerBase
{
	/// <summary>
	/// After a 500 ms delay, sets ShouldCreateEnemy every Cooldown milliseconds. Cooldown is read
	/// once when the interval starts, so later changes to it do not change the period. Both
	/// subscriptions end with the tombstone's model, once no view shows it.
	/// </summary>
	public override void InitializeTombStone(TombStoneViewModel tombStone)
	{
        Observable.Timer(TimeSpan.FromMilliseconds(500f))
           .Subscribe(x =>
           {
               Observable.Interval(TimeSpan.FromMilliseconds(tombStone.Cooldown))
                   .Subscribe(l =>
                   {
                       tombStone.ShouldCreateEnemy = true;
                   }).DisposeWith(tombStone);
           }).DisposeWith(tombStone);
    }

    public override void CreateEnemy(TombStoneViewModel tombStone)
    {
        // The flag is cleared first so one tick produces one wave, even if a new tick arrives
        // while enemies are still being added.
        tombStone.ShouldCreateEnemy = false;
        // Each of the NumbersEnemy enemies is added after its own random delay of 100 to 999 ms,
        // because Random.Range with int bounds excludes the upper bound. This spreads the wave out
        // instead of spawning it all at once. A count of zero or less spawns nothing.
        for (int i = 0; i < tombStone.NumbersEnemy; i++)
        {
            Observable.Timer(TimeSpan.FromMilliseconds(UnityEngine.Random.Range(100, 1000)))
                .Subscribe(x =>
                {
                    tombStone.Enemy.Add(EnemyController.CreateEnemy());                    
                });
        }
        base.CreateEnemy(tombStone);
    }

    public override void cmdLifeEnd(TombStoneViewModel tombStone)
    {
        base.cmdLifeEnd(tombStone);
        // A health of -1 marks the tombstone as dead after the base handler has run.
        tombStone.Health = -1;
    }
}
