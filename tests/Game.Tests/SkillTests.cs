/*
 * Tests the skill buttons on level 1. Play marks the three skill tutorials as seen so no panel
 * interrupts, then starts the level as the other tests do. Zombie spawns walking zombies with 10
 * health by default. The tests check freezing, rocket damage, bomb placement and how long each
 * button stays disabled.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SkillTests : GameTest
{
    // Level 1 from the menu map, skill tutorials seen; the intro talk's last step resumes time.
    // The waves are taken out: only the test's zombies walk in.
    void Play(params (string key, int value)[] prefs)
    {
        // The tutorial flags are written after the test's prefs, so they win if a test passes the
        // same key.
        Start(prefs.Concat(new[] { ("TutorialSkillTime", 1), ("TutorialSkillRocket", 1), ("TutorialSkillBomb", 1) }).ToArray());
        Run("click MainMenu.Selectlevel PlaySceneManagerLevel1 0", "click MainMenu.LoadLevel", "wait 1",
            "click PlaySystemGame.CharacterTalk", "click PlaySystemGame.CharacterTalk");
        Object.Destroy(GameHost.Find("Enemy"));
    }

    static EnemyView Zombie(float x, int lane, float health = 10, float speed = 1)
    {
        var zombie = ((GameObject)Object.Instantiate(Prefabs.Get("Zombie"), new Vector3(x, PlaySceneBuilder.LaneY[lane], 0), Quaternion.identity)).GetComponent<EnemyView>();
        zombie._Health = health;
        zombie._Speed = speed;
        return zombie;
    }

    [Fact]
    public void FreezeTimeStopsTheZombiesForTheUpgradedDurationAndStartsTheCooldown()
    {
        Play(("StopTimeFirtDuration", 1));
        var zombie = Zombie(5, 0);
        Run("wait 0.5", "click ButtonTime.Active", "click ButtonTime.CoolDown");
        var button = Find<SkillsViewTime>("ButtonTime");
        // Pressing the button starts its cooldown and turns its collider off.
        Assert.False(button.ButtonCollider.enabled);
        float x = zombie.transform.position.x;
        Run("wait 3.8");
        // With one duration upgrade the zombie has not moved 3.8 s after the freeze.
        Assert.Equal(x, zombie.transform.position.x);
        Run("wait 0.5");
        // It walks again by 4.3 s.
        Assert.True(zombie.transform.position.x < x);
        // Each freeze counts toward the time-keeper prize: one use gives 1.
        Assert.Equal(1, ZombieSaveGame.InstancePrizes.PrizesTimeKeeper);
    }

    [Fact]
    public void UpgradedRocketDamagesTheZombiesInItsBlastAndTheDoubleUpgradeSendsASecond()
    {
        Play(("RocketDouble", 1), ("RocketDamage", 1));
        var near = Zombie(2, 1, 30, 0);
        var far = Zombie(5, 1, 30, 0);
        Run("click ButtonRocket.ButtonRocket", "click ButtonRocket.CoolDown", "wait 1.5");
        // The near zombie, inside the blast, drops from 30 to 6, which is 24 damage; the far one
        // at x = 5 is untouched.
        Assert.Equal(6, near.Enemy.Health, 3);
        Assert.Equal(30, far.Enemy.Health, 3);
        Assert.Contains("NuclearExp", AudioController.Played);
        Run("wait 4");
        // The second rocket from the double upgrade finishes the near zombie, which then compares
        // equal to null.
        Assert.True(near == null);
        Assert.False(Find<SkillsViewRocket>("ButtonRocket").ButtonCollider.enabled);
    }

    [Fact]
    public void LeavingTheLevelCancelsTheSecondRocket()
    {
        Play(("RocketDouble", 1));
        Run("click ButtonRocket.ButtonRocket", "wait 1", "click PlaySystemGame.ExecuteBackToMenu", "wait 6");
        // Leaving 1 s after launch means the launch sound plays just once in the next 6 s.
        Assert.Single(AudioController.Played, "NuclearLaunch");
    }

    [Fact]
    public void DraggedBombCountsDownPlacesTheBombAndHoldsTheNextDropForItsCooldown()
    {
        Play();
        var button = Find<SkillsViewBomb>("ButtonBomb");
        Run("drag BombIcon 2 -1.7");
        var countdown = Object.FindObjectOfType<ZombieTimeActiveBomb>();
        // The bomb's countdown object sits where the icon was dropped, at (2, −1.7).
        Assert.Equal(2, countdown.transform.position.x, 3);
        Assert.Equal(-1.7f, countdown.transform.position.y, 3);
        Assert.False(button.ButtonCollider.enabled);
        Run("wait 3.1");
        // After 3.1 s the countdown is gone and the blast appears at the same x.
        Assert.True(countdown == null);
        Assert.Equal(2, GameHost.Find("BombBlast(Clone)").transform.position.x, 3);
        Run("wait 2");
        Assert.True(button.uiSprite.fillAmount < 0.7f);
        // A drag during the cooldown is refused, and the host reports that the icon is disabled.
        Assert.Equal("BombIcon is disabled\n", Run("drag BombIcon -1 -0.3"));
        Run("wait 10");
        Run("drag BombIcon -1 -0.3");
        // After 10 more seconds the fill is nearly full again and the icon still exists.
        Assert.True(button.uiSprite.fillAmount > 0.95f);
        Assert.NotNull(GameHost.Find("BombIcon"));
    }

    [Fact]
    public void CooldownsAreShortenedByTheirUpgrades()
    {
        Play(("RocketCooldown", 1), ("StopTimeFirtCooldown", 1), ("StopTimeSecondCooldown", 1));
        var rocket = Find<SkillsViewRocket>("ButtonRocket");
        var time = Find<SkillsViewTime>("ButtonTime");
        Run("click ButtonRocket.CoolDown", "click ButtonTime.CoolDown", "wait 15.9");
        Assert.False(rocket.ButtonCollider.enabled);
        // At 15.9 s the rocket button is still disabled, so a click on it is refused.
        Assert.Equal("ButtonRocket is disabled\n", Run("click ButtonRocket.ButtonRocket"));
        Run("wait 0.2");
        // It comes back between 15.9 s and 16.1 s.
        Assert.True(rocket.ButtonCollider.enabled);
        Run("wait 1.8");
        Assert.False(time.ButtonCollider.enabled);
        Run("wait 0.2");
        // The time button, with both cooldown upgrades, comes back between 17.9 s and 18.1 s.
        Assert.True(time.ButtonCollider.enabled);
    }
}
