using System;
using UnityEngine;
using UniRx;

/// <summary>
/// Enemy rules: healing and upgrades change the model's values, Stop freezes for StopTime ms, an
/// attack command opens a one-second attack window, a zombie with a skill uses it every Cooldown ms.
/// </summary>
public class EnemyController : EnemyControllerBase
{
    public override void InitializeEnemy(EnemyViewModel enemy)
    {
        // The 100 ms delay lets the view copy Skill and Cooldown into the model first.
        Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe(_ =>
        {
            if (!enemy.Skill || enemy.Cooldown <= 0) return;
            Observable.Interval(TimeSpan.FromMilliseconds(enemy.Cooldown))
                .Subscribe(l => { if (enemy.Health >= 0) enemy.ActiveSkill.Execute(null); })
                .DisposeWith(enemy);
        });
    }

    public override void HealthUp(EnemyViewModel enemy, float arg)
    {
        base.HealthUp(enemy, arg);
        enemy.Health += arg;
    }

    /// <summary>
    /// The view freezes on the command and thaws StopTime (ms) later.
    /// </summary>
    public override void Stop(EnemyViewModel enemy, float arg)
    {
        base.Stop(enemy, arg);
        enemy.StopTime = arg;
    }

    public override void ActiveSkill(EnemyViewModel enemy)
    {
        base.ActiveSkill(enemy);
        if (enemy.EnemySkill != null) enemy.EnemySkill.ActiveSkill.Execute(null);
    }

    public override void SpeedChange(EnemyViewModel enemy, float arg)
    {
        base.SpeedChange(enemy, arg);
        enemy.Speed += arg;
    }

    public override void HealthChange(EnemyViewModel enemy, float arg)
    {
        base.HealthChange(enemy, arg);
        enemy.Health += arg;
    }

    public override void MoneyChange(EnemyViewModel enemy, int arg)
    {
        base.MoneyChange(enemy, arg);
        enemy.Money += arg;
    }

    public override void cmdAttack(EnemyViewModel enemy)
    {
        base.cmdAttack(enemy);
        Attack(enemy.ShouldAttackProperty);
    }

    public override void cmdAttackSoldierMelee(EnemyViewModel enemy)
    {
        base.cmdAttackSoldierMelee(enemy);
        Attack(enemy.ShouldAttackMeleeProperty);
    }

    public override void cmdAttackTower(EnemyViewModel enemy)
    {
        base.cmdAttackTower(enemy);
        Attack(enemy.ShouldAttackTowerProperty);
    }

    public override void cmdAttackSoldierFly(EnemyViewModel enemy)
    {
        base.cmdAttackSoldierFly(enemy);
        Attack(enemy.ShouldAttackSoldierFlyProperty);
    }

    // Same one-second window as the soldiers: a repeat within it neither restarts nor extends it.
    static void Attack(P<bool> shouldAttack)
    {
        if (shouldAttack.Value) return;
        shouldAttack.Value = true;
        Observable.Timer(TimeSpan.FromSeconds(1)).Subscribe(_ => shouldAttack.Value = false);
    }
}
