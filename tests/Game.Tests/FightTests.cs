/*
 * Pits each soldier type against zombies on level 1 and checks movement, damage timing, deaths,
 * payouts and prizes. Play loads the scene directly and keeps a single wave. That wave spawns on
 * lane one only and gets intervals so long that it produces no more zombies by itself. Tests then
 * add zombies only through ExecuteCreateEnemy, so every count and health value they assert follows
 * from soldiers they bought themselves.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class FightTests : GameTest
{
    /// <summary>
    /// Loads level 1, steps through the intro talk and keeps one wave, sending its zombies down
    /// lane one only (one at its start; more when the test asks the wave).
    /// </summary>
    SpawnWaveView Play(string wave = "WaveZombie")
    {
        Start();
        Engine.LoadScene("PlaySceneManagerLevel1");
        Run("wait 1", "click PlaySystemGame.CharacterTalk", "click PlaySystemGame.CharacterTalk");
        var waves = UnityEngine.Object.FindObjectsOfType<SpawnWaveView>();
        // Destroys every other wave, so the only zombies in the scene come from the kept one.
        foreach (var w in waves.Where(w => w.name != wave)) UnityEngine.Object.Destroy(w.gameObject);
        var kept = waves.Single(w => w.name == wave);
        kept.PositionCreate = new[] { new Vector3(9.5f, PlaySceneBuilder.LaneY[0], 0) };
        // An interval of 1e8 pushes the next timed spawn far beyond any test's length.
        kept.SpawnWave.IntervalMin = kept.SpawnWave.IntervalMax = 1e8f;
        return kept;
    }

    void WaitUntil(Func<bool> done)
    {
        for (int i = 0; !done(); i++)
        {
            // Fails after 300 steps of 0.1 s, that is about 30 s of game time.
            Assert.True(i < 300, "timed out");
            Run("wait 0.1");
        }
    }

    /// <summary>
    /// Returns the first live object of type T, or null when there is none.
    /// </summary>
    static T One<T>() where T : UnityEngine.Object => UnityEngine.Object.FindObjectOfType<T>();

    [Fact]
    public void MeleeSoldierStopsAtAZombieHitsItEverySecondAndDiesBelowZero()
    {
        Play();
        Run("click CreateSoldierManager.CreateSoldierMelee");
        WaitUntil(() => One<EnemyView>() != null);
        var zombie = One<EnemyView>();
        // Sets both the view's _Health field and the model's Health, so the zombie holds 30
        // however its health is read.
        zombie._Health = 30;
        zombie.Enemy.Health = 30;
        WaitUntil(() => zombie.Enemy.Health < 30);
        var soldier = One<SoldierMeleeView>();
        Assert.Equal(0, soldier.SoldierMelee.Speed);
        Assert.Equal((20f, 90f), (zombie.Enemy.Health, soldier.SoldierMelee.Health));
        Run("wait 0.9");
        Assert.Equal((20f, 90f), (zombie.Enemy.Health, soldier.SoldierMelee.Health));
        Run("wait 0.2");
        // No change at 0.9 s but one at 1.1 s pins the one-second hit rate. Each hit costs both
        // sides 10, taking them from 30/100 to 20/90 and then to 10/80.
        Assert.Equal((10f, 80f), (zombie.Enemy.Health, soldier.SoldierMelee.Health));

        Run("click SoldierMelee(Clone).ExecuteApplyDamage 75");
        // soldier == null uses the engine's equality for destroyed objects, so it becomes true
        // once the soldier's object is destroyed. The later zombie == null checks rely on the same
        // rule.
        WaitUntil(() => soldier == null);
        Assert.NotNull(GameHost.Find("SoldierDead(Clone)"));
    }

    [Fact]
    public void RangeSoldierFiresAVolleyWhoseBulletsHitTheZombie()
    {
        Play();
        Run("click CreateSoldierManager.CreateSoldierRange");
        WaitUntil(() => One<SoldierRangeBulletView>() != null);
        var zombie = One<EnemyView>();
        Assert.Equal(0, One<SoldierRangeView>().SoldierRange.Speed);
        Assert.Equal(10, zombie.Enemy.Health);
        WaitUntil(() => zombie.Enemy.Health < 10);
        Assert.Equal(0, zombie.Enemy.Health);
        Run("wait 0.3");
        Assert.True(zombie == null);
        Run("wait 0.5");
        // After the kill the gun's Bullet collection holds three bullets, one volley's worth.
        Assert.Equal(3, One<SoldierGunView>().SoldierGun.Bullet.Count);
    }

    [Fact]
    public void BombSoldierExplodesOnTheFirstZombieAndIsGone()
    {
        Play();
        Run("click CreateSoldierManager.CreateSoldierBomb");
        WaitUntil(() => One<SoldierBombView>() != null);
        var zombie = One<EnemyView>();
        WaitUntil(() => One<SoldierBombView>() == null);
        Assert.NotNull(One<SoldierFlyBulletExpolosionView>());
        Assert.NotNull(GameHost.Find("SoldierDead(Clone)"));
        Run("wait 0.1");
        Assert.True(zombie == null);
    }

    [Fact]
    public void FlyingSoldierFiresAHomingBulletAtItsLanesFirstZombie()
    {
        Play();
        Run("click CreateSoldierManager.CreateSoldierFly");
        WaitUntil(() => One<SoldierFlyBulletView>() != null);
        var zombie = One<EnemyView>();
        var bullet = One<SoldierFlyBulletView>();
        Assert.Equal("One", One<SoliderFlyGunView>().SoliderFlyGun.NumberLane);
        Assert.Same(zombie.gameObject, bullet.FollowPoint);
        var start = bullet.transform.position;
        Run("wait 1");
        // After one second the bullet must have closed more than one unit of distance to the
        // zombie.
        Assert.True((bullet.transform.position - zombie.transform.position).magnitude < (start - zombie.transform.position).magnitude - 1);
        WaitUntil(() => bullet == null);
        Assert.NotNull(One<SoldierFlyBulletExpolosionView>());
        Run("wait 0.1");
        Assert.True(zombie == null);
    }

    [Fact]
    public void AZombieKilledBySoldiersPaysOnceAndCountsItsPrize()
    {
        var wave = Play();
        Run("click CreateSoldierManager.CreateSoldierFly", "click CreateSoldierManager.CreateSoldierFly", "wait 12.5");
        // After 12.5 s the first zombie is dead and paid out once: 550 buy money and 5 saved
        // money.
        Assert.Equal(550, ZombieExtentionSingleton.Instance.MoneyForBuySoldier);
        Assert.Equal(5, ZombieSaveGame.Instance.Money);

        // Both guns fire at the new zombie in the same frame; both explosions reach it together.
        wave.ExecuteCreateEnemy();
        Assert.Equal(2, UnityEngine.Object.FindObjectsOfType<SoldierFlyBulletView>().Length);
        WaitUntil(() => One<EnemyView>() == null);
        Assert.Equal(600, ZombieExtentionSingleton.Instance.MoneyForBuySoldier);
        Assert.Equal(10, ZombieSaveGame.Instance.Money);
        // Two bullets hit the same zombie, yet buy money rises by only 50 and saved money by only
        // 5. Two ZomHunter prizes and two "+5 Gold" entries count one per zombie killed, not per
        // explosion.
        Assert.Equal(2, ZombieSaveGame.InstancePrizes.PrizesZomHunter);
        Assert.Equal(0, ZombieExtentionSingleton.Instance.NumbersZombie);
        Assert.Equal(2, UnityEngine.Object.FindObjectsOfType<HUDText>().SelectMany(h => h.Entries).Count(e => e == "+5 Gold"));
    }

    [Fact]
    public void ASoldierWalksOnWhenItsZombiesAreDeadUntilTheFinish()
    {
        var wave = Play();
        Run("click CreateSoldierManager.CreateSoldierMelee");
        WaitUntil(() => One<SoldierMeleeView>() != null && One<SoldierMeleeView>().SoldierMelee.Speed == 0);
        var soldier = One<SoldierMeleeView>();
        WaitUntil(() => One<EnemyView>() == null);
        Run("wait 0.1");
        // Once its zombie is gone the melee soldier resumes walking at speed 1.
        Assert.Equal(1, soldier.SoldierMelee.Speed);

        WaitUntil(() => soldier.SoldierMelee.Speed == 0);
        // With no zombie left it walks until it stops on its own near x = 7.9.
        Assert.Equal(7.9f, soldier.transform.position.x, 1);
        wave.ExecuteCreateEnemy();
        WaitUntil(() => One<EnemyView>() == null);
        Run("wait 1");
        // A zombie killed after the soldier has stopped at the finish does not start it walking
        // again.
        Assert.Equal(0, soldier.SoldierMelee.Speed);
    }

    [Fact]
    public void ThePigIsNotFought()
    {
        var wave = Play("WavePig");
        Run("click CreateSoldierManager.CreateSoldierMelee", "click CreateSoldierManager.CreateSoldierRange", "wait 4");
        wave.ExecuteCreateEnemy();
        var pig = One<EnemyView>();
        var health = pig.Enemy.Health;
        // The pig walks past x = -5.5 untouched: its health is unchanged, the melee soldier never
        // stops for it, no bullets are fired and the melee soldier keeps all 100 health.
        WaitUntil(() => pig.transform.position.x < -5.5f);
        Assert.Equal(health, pig.Enemy.Health);
        Assert.Equal(1, One<SoldierMeleeView>().SoldierMelee.Speed);
        Assert.Empty(One<SoldierGunView>().SoldierGun.Bullet);
        Assert.Equal(100, One<SoldierMeleeView>().SoldierMelee.Health);
    }
}
