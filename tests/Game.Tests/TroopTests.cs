/*
 * Plays level 1 of the battle scene and checks the in-level soldier shop: the intro talk that
 * holds time, lane selection, the buy queues with their cooldowns, and the direct buy button. Play
 * boots from player prefs, loads the scene and clicks through both intro steps, after which time
 * runs. Two budgets are involved: MoneyForBuySoldier starts at 1000 and pays for queued soldiers,
 * while SoldierCreateMelee.Create charges the saved Money. LanesOf sorts spawn heights, so lane
 * checks don't depend on find order.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TroopTests : GameTest
{
    /// <summary>
    /// Each click moves the intro talk on by one step, and two clicks finish it.
    /// </summary>
    const string Intro = "click PlaySystemGame.CharacterTalk";

    /// <summary>Loads level 1 and steps through the intro talk (it freezes time until its last step).</summary>
    void Play(params (string key, int value)[] prefs)
    {
        Start(prefs);
        Engine.LoadScene("PlaySceneManagerLevel1");
        Run("wait 1", Intro, Intro);
    }

    static CreateSoldierManagerView Troops => Find<CreateSoldierManagerView>("CreateSoldierManager");

    /// <summary>
    /// Gives the sorted y of every live T, each equal to a lane height: lane one -0.3, lane two
    /// -1.7, lane three -3.
    /// </summary>
    static float[] LanesOf<T>() where T : Component =>
        Object.FindObjectsOfType<T>().Select(s => s.transform.position.y).OrderBy(y => y).ToArray();

    [Fact]
    public void LevelStartsFromTheMenuAndTheIntroTalkHoldsTime()
    {
        Start(("Money", 500), ("Diamonds", 7));
        Run("click MainMenu.Selectlevel PlaySceneManagerLevel1 0", "click MainMenu.StartLoadingPlayScene", "wait 1");
        Assert.Equal("PlaySceneManagerLevel1", Engine.CurrentScene);
        // The in-level budget starts at 1000, apart from the 500 saved coins.
        Assert.Equal(1000, ZombieExtentionSingleton.Instance.MoneyForBuySoldier);
        var game = Find<PlaySystemGameView>("PlaySystemGame");
        Assert.Equal(new[] { "500", "7", "1000" }, new[] { game.LabelMoney.text, game.LabelDiamonds.text, game.lbMoneyForBuySoldier.text });
        // Time stays frozen at 0 while the intro talk is open.
        Assert.Equal(0, Time.timeScale);
        Assert.Equal("Sinister Act", AudioController.CurrentMusic);

        Run(Intro, Intro, "wait 10.2");
        Assert.Equal(1, Time.timeScale);
        // Unity's overloaded == reports a destroyed object as null, so this checks that the talk
        // button was removed.
        Assert.True(game.ButtonCharacterTalk == null);
        // Compared to three decimals, the slider reads 10/60 ≈ 0.167 after the 10.2-second wait.
        Assert.Equal(10 / 60f, Find<PlaySystemLevelManagerView>("PlaySystemLevelManager").SliderTime.value, 3);
    }

    [Fact]
    public void AnIntroClickedThroughAtOnceLeavesTimeRunning()
    {
        Start();
        Engine.LoadScene("PlaySceneManagerLevel1");
        Run(Intro, Intro, "wait 1");
        // Clicking through both steps with no wait between them still brings time scale back to 1.
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void SelectLaneMovesTheArrowAndSetsTheLaneTheBuyButtonSpawnsOn()
    {
        Play(("Money", 100));
        GameHost.Find("UI Root").transform.localScale = new Vector3(0.5f, 0.5f, 1); // as the UI kit's root scales itself
        Run("click CreateSoldierManager.SelectLaneThree");
        Assert.Equal(EnumLaneType.Three, Troops.CreateSoldierManager.eLaneType);
        var arrow = Troops.ArrowLaneSelect.transform.position;
        // At half root scale the arrow's world position is x -4.444, y -3, which is lane three's
        // height.
        Assert.Equal(-4.444f, arrow.x, 2);
        Assert.Equal(-3f, arrow.y, 2);
        Run("click SoldierCreateMelee.Create");
        // LaneY is indexed from zero, so index 2 is lane three.
        Assert.Equal(PlaySceneBuilder.LaneY[2], Find<SoldierMeleeView>("SoldierMelee(Clone)").transform.position.y);
    }

    [Fact]
    public void BoughtSoldiersQueueOnTheLaneSpawnAndWalk()
    {
        Play(("Money", 500));
        Run("click CreateSoldierManager.SelectLaneTwo", "click CreateSoldierManager.CreateSoldierMelee", "click CreateSoldierManager.CreateSoldierMelee");
        // Two melee soldiers at 100 each take the budget from 1000 to 800, and the saved Money is
        // not touched.
        Assert.Equal(800, ZombieExtentionSingleton.Instance.MoneyForBuySoldier);
        // LabelCooldown[1] counts melee soldiers still queued, and a price label turns green when
        // the soldier is affordable.
        Assert.Equal("2", Troops.LabelCooldown[1].text);
        Assert.Equal(Color.green, Troops.LabelPrice[3].color);

        Run("wait 3.1");
        var soldier = Object.FindObjectOfType<SoldierMeleeView>();
        Assert.Equal("1", Troops.LabelCooldown[1].text);
        // After about 3 seconds one queued soldier has spawned on lane two at y -1.7, and the
        // counter has dropped to 1.
        Assert.Equal(new[] { -1.7f }, LanesOf<SoldierMeleeView>());
        Assert.Same(Troops.CreateSoldierManager, soldier.SoldierMelee.ParentCreateSoldierManager);
        Run("wait 1");
        // Within a second the spawned soldier has walked right past x -5.2.
        Assert.True(soldier.transform.position.x > -5.2f);

        // The other buy button: saved money and the config price, spawned at once.
        Run("click SoldierCreateMelee.Create");
        Assert.Equal(400, ZombieSaveGame.Instance.Money);
        Assert.Equal(2, Object.FindObjectsOfType<SoldierMeleeView>().Length);
        Assert.Contains("- 100$", Object.FindObjectsOfType<HUDText>().SelectMany(h => h.Entries));
    }

    [Fact]
    public void AnUnaffordableSoldierIsNotQueued()
    {
        Play(("Money", 50));
        Run("click CreateSoldierManager.CreateSoldierFly", "click CreateSoldierManager.CreateSoldierFly",
            "click CreateSoldierManager.CreateSoldierFly", "click CreateSoldierManager.CreateSoldierBomb", "click CreateSoldierManager.CreateSoldierRange");
        Assert.Equal(50, ZombieExtentionSingleton.Instance.MoneyForBuySoldier);
        // The queue counters at indices 9, 6 and 3 read 3, 1 and 0, so the range soldier was
        // refused and the budget stays at 50.
        Assert.Equal(new[] { "3", "1", "0" }, new[] { Troops.LabelCooldown[9].text, Troops.LabelCooldown[6].text, Troops.LabelCooldown[3].text });
        Assert.Equal(Color.red, Troops.LabelPrice[1].color);

        Run("click SoldierCreateMelee.Create");
        // 50 saved coins don't meet the 100 price, so no soldier spawns and nothing is charged.
        Assert.Equal(50, ZombieSaveGame.Instance.Money);
        Assert.Empty(Object.FindObjectsOfType<SoldierMeleeView>());
    }

    [Fact]
    public void AQueueSpawnsOneSoldierPerCooldownOnItsLane()
    {
        Play();
        Run("click CreateSoldierManager.SelectLaneThree", "click CreateSoldierManager.CreateSoldierRange", "click CreateSoldierManager.CreateSoldierRange",
            "click CreateSoldierManager.SelectLaneOne", "click CreateSoldierManager.CreateSoldierRange", "wait 3.8");
        // The first spawn comes between 3.8 and 4.1 seconds, and then each lane's queue releases
        // one soldier.
        Assert.Empty(Object.FindObjectsOfType<SoldierRangeView>());
        Run("wait 0.3");
        Assert.Equal(new[] { -3f, -0.3f }, LanesOf<SoldierRangeView>());
        Run("wait 3.6");
        // At 7.7 seconds the second lane three soldier is not out yet; by 8.0, one cooldown after
        // the first, it has appeared.
        Assert.Equal(2, Troops.CreateSoldierManager.SoldierRange.Count);
        Run("wait 0.3");
        Assert.Equal(new[] { -3f, -3f, -0.3f }, LanesOf<SoldierRangeView>());
        // Once lane three's queue is empty its spawn flag is cleared, and 8 more seconds add no
        // soldier.
        Assert.False(Troops.CreateSoldierManager.bShouldCreateSoldierRangeLaneThree);
        Run("wait 8");
        Assert.Equal(3, Troops.CreateSoldierManager.SoldierRange.Count);
    }
}
