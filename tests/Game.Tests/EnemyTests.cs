/*
 * Drives levels through scripted clicks and waits, then checks how zombies spawn, walk, heal,
 * freeze, reach the base and pay out. Each test opens a level with Play, lets the scene run with
 * Run, WaitUntil or single Engine.Frame calls, and reads state from views found in the scene and
 * from the game's singletons. Tests that count spawns step one frame at a time so each spawn can
 * be seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class EnemyTests : GameTest
{
    const string Intro = "click PlaySystemGame.CharacterTalk";

    /// <summary>Opens level n from the map and steps through the intro talk (it holds time).</summary>
    void Play(int n, params (string key, int value)[] prefs)
    {
        // The saved Level is one below the level opened, so level 7 starts with Level 6 and
        // selects "PlaySceneManagerLevel7 6".
        Start(prefs.Append(("Level", n - 1)).ToArray());
        Run($"click MainMenu.Selectlevel PlaySceneManagerLevel{n} {n - 1}", "click MainMenu.LoadLevel", "wait 1", Intro, Intro);
    }

    void WaitUntil(Func<bool> done, float seconds)
    {
        // Polls in half-second steps, so a 60 s limit allows at most 120 waits. The final assert
        // fails the test if the condition never came true.
        for (float t = 0; t < seconds && !done(); t += 0.5f) Run("wait 0.5");
        Assert.True(done());
    }

    static PlayerViewModel Player => Find<PlayerView>("Player").Player;
    static EnemyView[] Zombies => UnityEngine.Object.FindObjectsOfType<EnemyView>();
    static SpawnWaveViewModel Wave(string zombie) => Find<SpawnWaveView>("Wave" + zombie).SpawnWave;

    [Fact]
    public void AWaveSpawnsZombiesOnTheLanesAndTheyWalkLeft()
    {
        Play(1);
        Run("wait 8");
        var before = Zombies.ToDictionary(z => z, z => z.transform.position.x);
        Assert.NotEmpty(before);
        // Every spawned zombie must stand exactly on one of the scene's lane heights.
        Assert.All(before.Keys, z => Assert.Contains(z.transform.position.y, PlaySceneBuilder.LaneY));
        Assert.Equal(before.Count, ZombieExtentionSingleton.Instance.NumbersZombie);
        Run("wait 1");
        // Over one second each zombie's x must fall by its own _Speed, compared to one decimal
        // place.
        Assert.All(before, z => Assert.Equal(z.Value - z.Key._Speed, z.Key.transform.position.x, 1));
    }

    [Fact]
    public void AZombieAtTheBaseDrainsItsHealth()
    {
        Play(1);
        WaitUntil(() => Player.Health < 100, 60);
        Assert.Equal(Player.Health.ToString(), Find<PlayerHUDView>("PlayerHUD").RemainingHealth.text);
        var lanes = UnityEngine.Object.FindObjectsOfType<HealthLaneView>();
        // The health lost across all lanes must add up to what the player lost.
        Assert.Equal(100 - Player.Health, lanes.Sum(l => 100 - l.HealthLane.Health));
        Assert.Contains("- 1 ♥", UnityEngine.Object.FindObjectsOfType<HUDText>().SelectMany(h => h.Entries));
    }

    [Fact]
    public void TheHealerHealsZombiesInItsRangeWhileItsSkillIsOn()
    {
        Play(7);
        WaitUntil(() => GameHost.Find("Healer(Clone)") != null, 15);
        var healer = Find<EnemyView>("Healer(Clone)");
        Run("click Healer(Clone).ExecuteApplyDamage 3", "wait 1");
        // Healer's health is read after a 3-point hit and again after 5.5 s. The drop to 12 and
        // the return to 15 check both the damage and the healing.
        Assert.Equal(12, healer.Enemy.Health);
        Run("wait 5.5");
        Assert.Equal(15, healer.Enemy.Health);
    }

    [Fact]
    public void AZombieAtTheBaseStaysThereAfterItsSkillAndAFreeze()
    {
        Play(7, ("TutorialSkillTime", 1), ("TutorialSkillRocket", 1), ("TutorialSkillBomb", 1));
        // A Healer is placed by hand at x = -6 on the second lane, so it reaches the base without
        // waiting for a wave.
        var healer = ((GameObject)UnityEngine.Object.Instantiate(Prefabs.Get("Healer"), new Vector3(-6, PlaySceneBuilder.LaneY[1], 0), Quaternion.identity)).transform;
        Run("wait 1");
        float x = healer.position.x;
        Run("wait 8", "click ButtonTime.Active", "click ButtonTime.CoolDown", "wait 7");
        Assert.Equal(x, healer.position.x);
    }

    [Fact]
    public void TheTombstoneSpawnsItsEnemies()
    {
        Play(9);
        Run("wait 12");
        var tomb = Find<TombStoneView>("TombStone").TombStone;
        Assert.Equal(2, tomb.Enemy.Count);
        var risen = Zombies.Where(z => z.name == "Enemy(Clone)").ToList();
        Assert.Equal(2, risen.Count);
        Assert.Equal(Zombies.Length, ZombieExtentionSingleton.Instance.NumbersZombie);
        Assert.All(risen, z => Assert.True(z.transform.position.x < 5 && z.transform.position.y == PlaySceneBuilder.LaneY[1]));
        Run("click PlaySystemGame.ExecuteBackToMenu", "wait 11");
        Assert.False(tomb.ShouldCreateEnemy); // its spawn timer ended with its scene
    }

    [Theory]
    [InlineData(0, 5)]
    [InlineData(1, 10)]
    public void ThePigPaysTenPlusItsMoneyPerZombieAtTheBase(int captain, int money)
    {
        Play(1, ("Captain", captain));
        UnityEngine.Object.Destroy(GameHost.Find("RPGGun")); // no rockets on lane three
        int zombies = 0;
        // Runs at most 900 frames and stops at the first frame that pays a bonus. zombies is then
        // the count alive just before that frame, plus any the two waves spawned during it.
        for (int frame = 0; frame < 900 && ZombieGetterandSetter.MoneyBonus == 0; frame++)
        {
            int spawned = Wave("Zombie").Enemy.Count + Wave("Pig").Enemy.Count;
            zombies = ZombieExtentionSingleton.Instance.NumbersZombie;
            Engine.Frame();
            zombies += Wave("Zombie").Enemy.Count + Wave("Pig").Enemy.Count - spawned;
        }
        // With captain 1 and three zombies, the bonus must be 10 + 10 × 3 = 40.
        Assert.Equal(10 + money * zombies, ZombieGetterandSetter.MoneyBonus);
        Assert.Equal(ZombieGetterandSetter.MoneyBonus, ZombieSaveGame.Instance.Money);
        Assert.Equal(1, ZombieSaveGame.InstancePrizes.PrizesTrueFriend);
        Assert.Null(GameHost.Find("Pig(Clone)"));
    }

    [Fact]
    public void SpawnIntervalsStayWithinTheirBoundsAndComeToUsShortensOnlyThePigWave()
    {
        Play(1, ("ComeToUs", 1));
        var times = new List<float>();
        // Steps single frames up to 45 s of game time. It records the time of each frame in which
        // the zombie wave's Enemy count grows.
        while (Time.time < 45)
        {
            int count = Wave("Zombie").Enemy.Count;
            Engine.Frame();
            if (Wave("Zombie").Enemy.Count > count) times.Add(Time.time);
        }
        Assert.InRange(times[0], 2.1f, 2.2f); // StartDelay 2 s after the 100 ms set-up
        // Gaps between spawns must fall between 3 and 6 s. One frame of slack is allowed because a
        // spawn is only seen at frame granularity.
        Assert.All(times.Zip(times.Skip(1), (a, b) => b - a), gap => Assert.InRange(gap, 3f, 6f + Engine.FrameTime));
        Assert.Equal(18750, Wave("Pig").IntervalMax);
        Assert.Equal(6000, Wave("Zombie").IntervalMax);
    }
}
