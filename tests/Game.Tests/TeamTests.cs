/*
 * Drives the map scene's team, upgrade and prize menus through scripted clicks and waits, then
 * checks saved values, labels and spawned tutorial clones. Each test boots from a set of player
 * prefs through Start and then plays a script with Run. StartOnMap adds the flags that mark the
 * first game and both map tutorials as done, so only the two tutorial tests see tutorials appear.
 * The views are looked up by name on each access, so assertions made after a second Start read the
 * new scene's objects.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TeamTests : GameTest
{
    static readonly string[] OpenMap = { "wait 3", "click MainMenu.ButtonPlay", "wait 6" };
    static TeamInfoView Team => Find<TeamInfoView>("TeamInfo");
    static MapMenuView Map => Find<MapMenuView>("MapMenu");
    /// <summary>
    /// Unity gives instantiated prefabs a "(Clone)" suffix, so this counts live copies of a prefab;
    /// 0 or 1 tells whether a tutorial spawned.
    /// </summary>
    static int Clones(string prefab) => Object.FindObjectsOfType<Transform>().Count(t => t.name == prefab + "(Clone)");

    // Boots with the first game played and the map tutorials seen, then opens the map.
    void StartOnMap(params (string, int)[] prefs)
    {
        Start(prefs.Concat(new[] { ("StartFirstGame", 1), ("TeamInfoTrainFirst", 1), ("UpgradeFirst", 1) }).ToArray());
        Run(OpenMap);
    }

    [Fact]
    public void J15_TrainingAFighterStatPaysCoinsAndRaisesItsLevel()
    {
        // Purple unlocks at level 2 (see FightersAreLockedBelowTheirLevel); its special costs 450
        // from level 0, leaving 1000 − 450 = 550, and the price label then shows the next level's
        // 900.
        StartOnMap(("Money", 1000), ("Level", 3));
        Run("click MapMenu.EnableTeamInfo", "wait 1", "click TeamInfo.ExecutecmdPurple", "click TeamInfo.ExecutecmdSpecial",
            "click TeamInfo.Train", "wait 1");
        Assert.Equal(1, ZombieSaveGame.InstanceTeamInfo.PurpleSpecial);
        Assert.Equal(550, ZombieSaveGame.Instance.Money);
        Assert.Equal("550", Map.LabelMoney.text);
        Assert.Equal("900", Team.LabelPrice.text);
        Assert.Equal("10%(+1%)", Team.LabelSpecial.text);
        Assert.Equal("team_info_icon_purple_special", Team.IconAvatar.spriteName);
        Assert.Equal("Raise the chance that a shot pierces through zombies.", Team.LabelInfoUpgrade.text);
    }

    [Fact]
    public void J16_BuyingAnUpgradePaysDiamondsAndSavesItsFlag()
    {
        StartOnMap(("Diamonds", 10));
        // The trailing 3 matches the diamond charge: 10 − 3 = 7, and the map label shows the saved
        // value.
        Run("click MapMenu.EnableUpgrade", "wait 1", "click Upgrade.ExecutecmdRocketDuble", "click Upgrade.ExecutecmdUpgrade 3");
        Assert.Equal(1, ZombieSaveGame.InstanceUpgrade.RocketDouble);
        Assert.Equal(7, ZombieSaveGame.Instance.Diamonds);
        Assert.Equal("7", Map.LabelDiamonds.text);
    }

    [Fact]
    public void J17_ClaimingAPrizePaysItAndMarksItClaimed()
    {
        StartOnMap(("Money", 100));
        Run("click MapMenu.EnablePrizes", "wait 1", "click Prizes.ExecutecmdDestroyer");
        // -1 marks a claimed prize; the destroyer pays 3000 coins (100 + 3000 = 3100) and 5
        // diamonds.
        Assert.Equal(-1, ZombieSaveGame.InstancePrizes.PrizesDestroyer);
        Assert.Equal(3100, ZombieSaveGame.Instance.Money);
        Assert.Equal(5, ZombieSaveGame.Instance.Diamonds);
        Assert.Equal("3100", Map.LabelMoney.text);
        Assert.Equal("5", Map.LabelDiamonds.text);
    }

    [Fact]
    public void J18_MapTutorialsStartOnceWhenTheBalanceIsReached()
    {
        Start(("Money", 300), ("StartFirstGame", 1));
        Run(OpenMap);
        // Going back to the menu and reopening the map must not spawn a second TeamInfo tutorial,
        // as the single clone below shows.
        Run("click MainMenu.ButtonMenu", "wait 7", "click MainMenu.ButtonPlay", "wait 6");
        Assert.Equal(1, Clones("TeamInfoTutorial"));
        Assert.Equal(0, Clones("UpgradeTutorial"));
        Assert.Equal(1, PlayerPrefs.GetInt("TeamInfoTrainFirst"));

        // Two diamonds and no coins bring up only the Upgrade tutorial.
        Start(("Diamonds", 2));
        Run(OpenMap);
        Assert.Equal(0, Clones("TeamInfoTutorial"));
        Assert.Equal(1, Clones("UpgradeTutorial"));
        Assert.Equal(1, PlayerPrefs.GetInt("UpgradeFirst"));
    }

    [Fact]
    public void UpgradeTutorialWaitsForTheTeamInfoCloseButton()
    {
        Start(("Money", 300), ("Diamonds", 2), ("StartFirstGame", 1));
        Run(OpenMap);
        // With both balances reached, the TeamInfo tutorial comes first and the Upgrade tutorial
        // waits until its close button is clicked.
        Assert.Equal(0, Clones("UpgradeTutorial"));
        GameHost.Find("ButtonTeamInfoClose").SendMessage("OnClick"); // the UI camera's click
        Assert.Equal(1, Clones("UpgradeTutorial"));
        Assert.Equal(1, PlayerPrefs.GetInt("UpgradeFirst"));
    }

    [Fact]
    public void TrainRightAfterOpeningChargesTheShownFighterAndStat()
    {
        StartOnMap(("Money", 1000));
        Run("click MapMenu.EnableTeamInfo", "wait 1", "click TeamInfo.Train");
        // With no choice made, training uses the preselected red fighter's damage stat: 1000 − 756
        // = 244 from level 0 to 1.
        Assert.Equal(756, ZombieSaveGame.Instance.Money);
        Assert.Equal(1, ZombieSaveGame.InstanceTeamInfo.RedDamage);
        Assert.Equal("team_info_icon_red_damage", Team.IconAvatar.spriteName);
    }

    [Fact]
    public void LevelStopsAtFiveAndTheButtonShowsMax()
    {
        // Level 4 to 5 costs 5000 − 3780 = 1220, and reaching the cap also sets the PowerInMyHands
        // prize to 1.
        StartOnMap(("Money", 5000), ("RedDamage", 4));
        Run("click MapMenu.EnableTeamInfo", "wait 1", "click TeamInfo.Train");
        Assert.Equal(5, ZombieSaveGame.InstanceTeamInfo.RedDamage);
        Assert.Equal(3780, ZombieSaveGame.Instance.Money);
        Assert.Equal(1, ZombieSaveGame.InstancePrizes.PrizesPowerInMyHands);
        Assert.Equal("Max", Team.LabelTrain.text);
        // At the cap the price is blank and the train collider is off, so the button can't be
        // clicked again.
        Assert.Equal("", Team.LabelPrice.text);
        Assert.False(Team.TrainCollider.enabled);
    }

    [Fact]
    public void FightersAreLockedBelowTheirLevel()
    {
        StartOnMap(("Level", 1));
        Assert.False(Team.PurpleCollider.enabled);
        Assert.False(Team.GreenCollider.enabled);
        // A locked fighter is dimmed to a red channel of 0.3, and an unlocked one is shown at 1.
        Assert.Equal(0.3f, Team.PurpleSprite.color.r);

        // Level 2 unlocks purple only; green stays locked.
        StartOnMap(("Level", 2));
        Assert.True(Team.PurpleCollider.enabled);
        Assert.False(Team.GreenCollider.enabled);
        Assert.Equal(1f, Team.PurpleSprite.color.r);
    }

    [Fact]
    public void NotEnoughCoinsShowsTheFailPopupAndChargesNothing()
    {
        StartOnMap(("Money", 100));
        // 100 coins is below the 244 that a red damage level costs, so nothing is charged.
        Run("click MapMenu.EnableTeamInfo", "wait 1", "click TeamInfo.Train", "wait 1");
        Assert.Equal(100, ZombieSaveGame.Instance.Money);
        Assert.Equal(0, ZombieSaveGame.InstanceTeamInfo.RedDamage);
        // The fail popup fades fully in and the character render camera is hidden while it shows;
        // dismissing the popup reverses both.
        Assert.Equal(1f, Map.TweenAlphaPopup.value);
        Assert.False(Map.CameraCharacterRender.activeSelf);
        Assert.Contains("UpgradeFail", AudioController.Played);

        Run("click MapMenu.DisablePopup", "wait 1");
        Assert.Equal(0f, Map.TweenAlphaPopup.value);
        Assert.True(Map.CameraCharacterRender.activeSelf);
    }
}
