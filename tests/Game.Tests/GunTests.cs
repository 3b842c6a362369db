/*
 * Checks the three guns on level 1. Play boots the menu, starts level 1, waits out the loading and
 * clicks through the intro talk. It then destroys the "Enemy" object, so only zombies a test
 * spawns appear. Zombie puts a prefab copy on a lane's Y with a set health and speed. The tests
 * fire or wait, then check health, clip counts, reload flags and progress bars.
 */
using UnityEngine;
using Xunit;

public class GunTests : GameTest
{
    // Level 1 from the menu map, as the player starts it; the intro talk's last step resumes time.
    // The waves are taken out: only the test's zombie walks in.
    void Play(params (string key, int value)[] prefs)
    {
        Start(prefs);
        Run("click MainMenu.Selectlevel PlaySceneManagerLevel1 0", "click MainMenu.StartLoadingPlayScene", "wait 3",
            "click PlaySystemGame.CharacterTalk", "click PlaySystemGame.CharacterTalk");
        Object.Destroy(GameHost.Find("Enemy"));
    }

    // A zombie from the waves' prefab, standing (speed 0) on a gun's lane with health 1000.
    static EnemyView Zombie(float x, int lane, float speed = 0)
    {
        // Instantiate returns an Object, so it is cast to GameObject before GetComponent.
        var zombie = ((GameObject)Object.Instantiate(Prefabs.Get("Zombie"), new Vector3(x, PlaySceneBuilder.LaneY[lane], 0), Quaternion.identity)).GetComponent<EnemyView>();
        // At 1000 health no test's shots bring a zombie to zero; the lowest health checked is 760.
        zombie._Health = 1000;
        zombie._Speed = speed;
        return zombie;
    }

    [Fact]
    public void RedGunFiresHitsAZombieAndReloadsAtAnEmptyClip()
    {
        Play();
        var zombie = Zombie(-3, 0);
        // One shot takes the clip from 30 to 29, and 1000 to 990 means 10 damage per red bullet.
        Assert.Contains("GunPlayer/BulletsRemaining: 29", Run("click GunPlayer.ExecuteFire", "wait 1", "show"));
        Assert.Equal(990, zombie.Enemy.Health);
        // Twenty-nine more shots, 0.34 s apart, empty the 30-round clip, which starts the reload.
        for (int i = 0; i < 29; i++) Run("click GunPlayer.ExecuteFire", "wait 0.34");
        var gun = Find<GunPlayerView>("GunPlayer");
        Assert.True(gun.Gun.ReloadState);
        Assert.True(gun.ProgressBarReloadTime.activeSelf);
        // After 1.6 s the clip is full again at 30 and the reload bar is hidden.
        Assert.Contains("GunPlayer/BulletsRemaining: 30", Run("wait 1.6", "show"));
        Assert.False(gun.ProgressBarReloadTime.activeSelf);
    }

    [Fact]
    public void SniperFiresHitsAZombieAndReloadsAtAnEmptyClip()
    {
        Play();
        var zombie = Zombie(-3, 1);
        var sniper = Find<GunSniperView>("GunSniper");
        var character = Find<AutoCharacterViewViewBase>("SniperCharacter");
        Run("click GunSniper.ExecuteFire");
        Assert.True(character.AutoCharacter.FireRateState);
        Run("wait 1");
        // One sniper shot does 40 damage and takes the clip from 5 to 4.
        Assert.Equal(960, zombie.Enemy.Health);
        Assert.Equal(4, sniper.Gun.BulletsRemaining);
        // Four more shots: 960 − 4 × 40 = 800, and the empty clip sets reload on both the gun and
        // its character.
        for (int i = 0; i < 4; i++) Run("wait 0.3", "click GunSniper.ExecuteFire", "wait 1");
        Assert.Equal(800, zombie.Enemy.Health);
        Assert.True(sniper.Gun.ReloadState);
        Assert.True(sniper.ReloadProgressTime.activeSelf);
        Assert.True(character.AutoCharacter.ReloadState);
        Run("wait 2.5");
        Assert.Equal(5, sniper.Gun.BulletsRemaining);
        Assert.False(sniper.ReloadProgressTime.activeSelf);
    }

    [Fact]
    public void RpgFiresRocketsAtAZombieInRangeAndReloads()
    {
        Play();
        var zombie = Zombie(-2, 2);
        var rpg = Find<RPGGunView>("RPGGun");
        // The RPG fires unprompted at a zombie in range; by 1.5 s one rocket has done 60 damage
        // and the clip has gone from 3 to 2.
        Run("wait 1.5");
        Assert.Equal(940, zombie.Enemy.Health);
        Assert.Equal(2, rpg.Gun.BulletsRemaining);
        // Two more rockets bring health to 940 − 120 = 820 and empty the clip.
        Run("wait 4");
        Assert.Equal(820, zombie.Enemy.Health);
        Assert.True(rpg.Gun.ReloadState);
        Assert.True(rpg.ReloadProgressTime.activeSelf);
        Run("wait 3");
        Assert.False(rpg.Gun.ReloadState);
        Assert.Equal(760, zombie.Enemy.Health); // the refilled clip fires at once
    }

    [Fact]
    public void RpgFiresOnlyAtAZombieInRangeAndTheGreenSpecialAddsASecondRocket()
    {
        Play(("GreenSpecial", 1));
        // With the percentage at 100, every RPG shot is expected to carry the green special.
        ZombieGameConfig.Instance.GreenSpecialPercent = 100;
        var rpg = Find<RPGGunView>("RPGGun");
        // The zombie starts out of range at x = 5 and walks at speed 2, so no rocket is fired in
        // the first second.
        var zombie = Zombie(5, 2, 2);
        Run("wait 1");
        Assert.Empty(rpg.RPGGun.RPGBullets);
        Assert.Equal(3, rpg.Gun.BulletsRemaining);
        Run("wait 1");
        // In the second second one clip round (3 to 2) sends two rockets.
        Assert.Equal(2, rpg.RPGGun.RPGBullets.Count);
        Assert.Equal(2, rpg.Gun.BulletsRemaining);
        Run("wait 1");
        // Both rockets hit: 1000 − 2 × 60 = 880.
        Assert.Equal(880, zombie.Enemy.Health);
    }

    [Fact]
    public void TrainedClipAndReloadLevelsChangeTheGuns()
    {
        Play(("RedClip", 2), ("RedReload", 2), ("PurpleReload", 1), ("GreenClip", 1));
        var red = Find<GunPlayerView>("GunPlayer").Gun;
        Assert.Equal(40, red.ClipSize);
        // TimeReload is a float, so it is compared to 2 decimal places.
        Assert.Equal(1215, red.TimeReload, 2);
        Assert.Contains("GunPlayer/ClipSize: 40", Run("show"));
        // The sniper's reload level cuts its reload once (twice would give 2025).
        Assert.Equal(2250, Find<GunSniperView>("GunSniper").Gun.TimeReload, 2);
        // The RPG clip starts at 4 rounds rather than 3.
        Assert.Equal(4, Find<RPGGunView>("RPGGun").Gun.BulletsRemaining);
    }
}
