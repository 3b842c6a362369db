/*
 * Tests the level flow: pausing, leaving, winning, losing, tutorials, stars and rewards. Play
 * raises the saved "Level" so level n is open, picks it from the menu map, loads it, clicks
 * through the talk and removes the waves. Listeners reads a singleton's private instance delegate
 * fields and returns the targets of their handlers. Unity's overloaded == reports a destroyed
 * object as null, so any target that compares equal to null belongs to a view that is gone but
 * still subscribed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class LevelTests : GameTest
{
    // Level n from the menu map; the intro talk's last step resumes time. The waves are taken out.
    void Play(int level, params (string key, int value)[] prefs)
    {
        Start(prefs);
        // Opening level n needs a saved Level of at least n − 1; Max keeps a higher seeded value,
        // so Play(2, ("Level", 5)) keeps 5.
        if (level > 1) PlayerPrefs.SetInt("Level", System.Math.Max(level - 1, PlayerPrefs.GetInt("Level")));
        // The scene name carries the 1-based level, and the last argument is its 0-based index.
        Run($"click MainMenu.Selectlevel PlaySceneManagerLevel{level} {level - 1}", "click MainMenu.LoadLevel", "wait 1",
            "click PlaySystemGame.CharacterTalk", "click PlaySystemGame.CharacterTalk");
        Object.Destroy(GameHost.Find("Enemy"));
    }

    /// <summary>
    /// FindObjectOfType runs on every access, so after a reload this returns the new scene's base.
    /// </summary>
    static PlayerView Base { get { return Object.FindObjectOfType<PlayerView>(); } }

    // The objects whose handlers a singleton's change events hold.
    static IEnumerable<object> Listeners(object singleton) =>
        singleton.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .Select(f => f.GetValue(singleton)).OfType<Delegate>().SelectMany(d => d.GetInvocationList()).Select(d => d.Target);

    /// <summary>
    /// The prefab is a parameter so tests can also spawn a "Pig"; health and speed stay as the
    /// prefab sets them.
    /// </summary>
    static EnemyView Zombie(string prefab, float x, int lane)
    {
        var go = (GameObject)Object.Instantiate(Prefabs.Get(prefab), new Vector3(x, PlaySceneBuilder.LaneY[lane], 0), Quaternion.identity);
        return go.GetComponent<EnemyView>();
    }

    [Fact]
    public void PauseStopsTimeResumeRestartsItAndTheLeaveButtonsLoadTheirScenes()
    {
        Play(3);
        var slider = Find<PlaySystemLevelManagerView>("PlaySystemLevelManager").SliderTime;
        Run("click PlaySystemGame.PauseGame", "wait 1.5");
        Assert.Equal(0, Time.timeScale);
        // ResumeGameEffect does not restore time at once: timeScale is still 0 after 0.5 s and
        // back to 1 a second later.
        Run("click PlaySystemGame.ResumeGameEffect", "wait 0.5");
        Assert.Equal(0, Time.timeScale);
        Run("wait 1");
        Assert.Equal(1, Time.timeScale);
        Run("click PlaySystemGame.PauseGame", "click PlaySystemGame.ExecuteRestartScene");
        // Restarting from pause reloads the same level with time running again.
        Assert.Equal(("PlaySceneManagerLevel3", 1f), (Engine.CurrentScene, Time.timeScale));
        Run("click PlaySystemGame.PauseGame", "click PlaySystemGame.ReTreat");
        // ReTreat is expected to load level 1 whatever level was playing.
        Assert.Equal(("PlaySceneManagerLevel1", 1f), (Engine.CurrentScene, Time.timeScale));
        Run("click PlaySystemGame.PauseGame", "click PlaySystemGame.ExecuteBackToMenu");
        Assert.Equal((GameHost.MenuScene, 1f), (Engine.CurrentScene, Time.timeScale));
        float left = slider.value;
        Run("wait 2");
        Assert.Equal(left, slider.value); // the left level's clock stopped with its scene
        // No view of a left scene still listens to the saved money or the level's purse.
        Assert.All(Listeners(ZombieSaveGame.Instance).Concat(Listeners(ZombieExtentionSingleton.Instance)), t => Assert.False(t is Object o && o == null));
    }

    [Fact]
    public void TimeUpWithNoZombiesLeftWinsRatesSavesAndShowsAnAd()
    {
        Play(1);
        // At 62 s no ad has been shown yet; the end of the level is checked by 64 s.
        Run("wait 62");
        Assert.Empty(StartApp.StartAppWrapper.Calls);
        var shown = Run("wait 2", "show");
        var manager = Find<PlaySystemLevelManagerView>("PlaySystemLevelManager");
        Assert.Equal("gameover_complete", manager.PassorNotPass.spriteName);
        Assert.Contains("PlaySystemLevelManager/LBReward: 100", shown);
        // A first three-star clear of level 1 pays 100 money and 3 diamonds.
        Assert.Contains("money: 100, diamonds: 3", shown);
        Assert.Equal((3, 1), (PlayerPrefs.GetInt("LevelRange1"), PlayerPrefs.GetInt("Level")));
        Assert.True(manager.Diamonds[2].activeSelf);
        Assert.Equal(new[] { "showAd", "loadAd" }, StartApp.StartAppWrapper.Calls);
    }

    [Fact]
    public void BaseHealthZeroShowsTheLosePanelAndAnAd()
    {
        Play(2);
        // With only 2 health left, one zombie walking in from x = −5 is enough to end the level
        // within 6 s.
        Base.ExecutecmdUpdateHealth(2);
        Zombie("Zombie", -5, 0);
        var shown = Run("wait 6", "show");
        Assert.Equal("gameover_failed", Find<PlaySystemLevelManagerView>("PlaySystemLevelManager").PassorNotPass.spriteName);
        Assert.Equal(0, Time.timeScale);
        Assert.Contains("PlayerHUD/RemainingHealth: 0", shown);
        Assert.Contains("PlaySystemLevelManager/LBReward: 0", shown);
        Assert.Contains("money: 0, diamonds: 0", shown);
        // Losing level 2 leaves Level at the 1 that Play set.
        Assert.Equal(1, PlayerPrefs.GetInt("Level"));
        Assert.Equal(new[] { "showAd", "loadAd" }, StartApp.StartAppWrapper.Calls);
    }

    [Fact]
    public void FirstArmyTutorialShowsOnTheFirstPigAndCompletes()
    {
        Play(1);
        var pig = Zombie("Pig", 4, 1);
        Run("wait 1");
        var tutorial = Find<PlaySystemTutorialFirstArmyView>("TutorialFirstArmy");
        Assert.True(tutorial.TutorialArmy.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("TutorialArmy"));
        // While the army tutorial shows, the pig is drawn on the ArmyTutorial sorting layer;
        // completing it puts the pig back on Default.
        Assert.Equal("ArmyTutorial", pig.GetComponent<SpriteRenderer>().sortingLayerName);
        Run("click TutorialFirstArmy.CompleteTutorial");
        Assert.Equal("Default", pig.GetComponent<SpriteRenderer>().sortingLayerName);
        // The tutorial view compares equal to null because it has been destroyed.
        Assert.True(tutorial == null && GameHost.Find("TutorialArmyReport(Clone)") == null);
    }

    [Fact]
    public void SkillTutorialShowsOnceAndTheBombDragClosesIt()
    {
        Play(2);
        var pause = GameHost.Find("ButtonPause").GetComponent<BoxCollider2D>();
        // On level 2 the bomb tutorial is up by 10.1 s, and the pause button's collider is off
        // while it shows.
        Run("wait 10.1");
        var panel = GameHost.Find("TutorialSkillBombPanel");
        var background = GameHost.Find("TutorialBackground");
        Assert.True(panel.activeSelf && background.activeSelf);
        Assert.False(pause.enabled);
        Assert.Equal(1, PlayerPrefs.GetInt("TutorialSkillBomb"));
        Run("drag BombIcon 2 -1.7");
        Assert.False(panel.activeSelf || background.activeSelf);
        Assert.True(pause.enabled);
        // Start does not clear prefs, so the saved TutorialSkillBomb = 1 keeps the panel from
        // showing on this second play.
        Play(2);
        Run("wait 0.1");
        Assert.Null(GameHost.Find("TutorialSkillBombPanel"));
    }

    [Fact]
    public void ShootTutorialClosesAndResumesTime()
    {
        Start();
        // Start and Run are called directly instead of Play, so the shoot tutorial is not clicked
        // away and time stays at 0 until it closes.
        Run("click MainMenu.Selectlevel PlaySceneManagerLevel1 0", "click MainMenu.LoadLevel", "wait 1");
        Assert.Equal(0, Time.timeScale);
        Run("click TutorialShoot.DestroyGameObj");
        Assert.Equal(1, Time.timeScale);
        Assert.True(GameHost.Find("ButtonPause").GetComponent<BoxCollider2D>().enabled);
        Assert.Null(GameHost.Find("TutorialShoot"));
    }

    [Theory]
    [InlineData(50, 2)]
    [InlineData(5, 1)]
    public void StarsFollowTheBaseHealthLeft(int health, int stars)
    {
        Play(1);
        Run("wait 30");
        // The base health is set midway through; 50 left gives 2 stars and 5 gives 1.
        Base.ExecutecmdUpdateHealth(health);
        Run("wait 34");
        // The prefs start empty, so the diamonds earned equal the stars.
        Assert.Equal((stars, stars), (PlayerPrefs.GetInt("LevelRange1"), ZombieSaveGame.Instance.Diamonds));
    }

    [Fact]
    public void FirstClearUnlocksTheNextLevelAndPaysTheUpgradedReward()
    {
        Play(2, ("Level", 1), ("PlayStateReward", 1));
        Run("wait 64");
        // The first clear of level 2 raises Level to 2 and, with PlayStateReward 1, pays 240.
        Assert.Equal((2, 240), (PlayerPrefs.GetInt("Level"), ZombieSaveGame.Instance.Money));
    }

    [Fact]
    public void ReplayPaysHalfAndOnlyTheNewStars()
    {
        Play(2, ("Level", 5), ("LevelRange2", 1), ("PlayStateReward", 1));
        Run("wait 64");
        Assert.Equal((5, 100), (PlayerPrefs.GetInt("Level"), ZombieSaveGame.Instance.Money));
        // The level already had 1 star, so a 3-star replay pays only the 2 new diamonds.
        Assert.Equal((3, 2), (PlayerPrefs.GetInt("LevelRange2"), ZombieSaveGame.Instance.Diamonds));
    }
}
