/*
 * Spawns enemies on a randomised schedule. Initialization waits 100 ms, may shorten IntervalMax,
 * then raises ShouldCreateEnemy after StartDelay ms. Each CreateEnemy lowers the flag, adds one
 * enemy and raises it again after a random interval.
 */
using System;
using UnityEngine;
using UniRx;


public class SpawnWaveController : SpawnWaveControllerBase
{
    public SpawnWaveController() 
    {

    }

    public override void InitializeSpawnWave( SpawnWaveViewModel spawnWave)
    {
        Observable.Timer(TimeSpan.FromMilliseconds(100))
            .Subscribe
            (
                l =>
                {

                    // Only the wave with _id 100 gets the ComeToUs cut, as a percentage:
                    // IntervalMax 2000 with ValueComToUsUpgrade 25 becomes 2000 - 500 = 1500.
                    if (ZombieSaveGame.InstanceUpgrade.ComeToUs == 1 && spawnWave._id == 100)
                    {
                        spawnWave.IntervalMax -= 
                        (spawnWave.IntervalMax * ZombieGameConfig.Instance.ValueComToUsUpgrade) / 100f;
                    }

                    Observable.Timer(TimeSpan.FromMilliseconds(spawnWave.StartDelay))
                        .Subscribe
                        (
                            x => 
                            {
                                spawnWave.ShouldCreateEnemy = true;


                            }
                        );
                }
            );
    }

    public override void CreateEnemy( SpawnWaveViewModel spawnWave)
    {
        base.CreateEnemy(spawnWave);

        spawnWave.ShouldCreateEnemy = false;
        spawnWave.Enemy.Add(EnemyController.CreateEnemy());
        // Intervals are in milliseconds; with IntervalMin 1000 and IntervalMax 1500 the next enemy
        // waits between 1 and 1.5 s.
        float newIntervalLenght = UnityEngine.Random.Range(spawnWave.IntervalMin, spawnWave.IntervalMax);

        Observable.Timer(TimeSpan.FromMilliseconds(newIntervalLenght))
            .Subscribe(l =>
            {
                spawnWave.ShouldCreateEnemy = true;
            });
    }
}
