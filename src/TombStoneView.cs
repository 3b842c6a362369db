using System;
using UniRx;

/// <summary>
/// Tombstone in the scene: spawns its enemies whenever the controller raises ShouldCreateEnemy.
/// </summary>
public class TombStoneView : TombStoneViewViewBase
{
    public override void ShouldCreateEnemyChanged(bool value)
    {
        base.ShouldCreateEnemyChanged(value);

        if (value)
        {
            ExecuteCreateEnemy();
        }
    }

    /// <summary>
    /// Counts each spawned enemy in NumbersZombie while it lives, as the spawn waves do.
    /// </summary>
    public override ViewBase CreateEnemyView(EnemyViewModel item)
    {
        ZombieExtentionSingleton.Instance.NumbersZombie++;
        var enemy = base.CreateEnemyView(item);
        enemy.gameObject.OnDestroyObservable()
            .Subscribe(_ => ZombieExtentionSingleton.Instance.NumbersZombie--)
            .DisposeWith(enemy.gameObject);
        return enemy;
    }
}
