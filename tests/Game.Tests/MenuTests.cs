/*
 * Drives the start menu and level map through host commands: "click View.Method args", "wait
 * seconds" and "key". The tests then check transforms, labels, saved prefs and the records kept of
 * ads, opened URLs and analytics screens. Clones counts instances whose names end in "(Clone)".
 * DaysAgo and Recent write and read times as tick strings, the form these tests use for the gift
 * keys. Errors captures what the engine writes to Console.Error while the lines run, so a test can
 * demand that a wait throws nothing. Calling Start again inside a test reboots the menu with the
 * saved prefs kept.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    /// <summary>
    /// The view is looked up on every access, so after a scene load it is the new menu's instance.
    /// </summary>
    static MainMenuView Menu => Find<MainMenuView>("MainMenu");
    static int Clones(string prefab) => UnityEngine.Object.FindObjectsOfType<Transform>().Count(t => t.name == prefab + "(Clone)");
    /// <summary>
    /// Local time is used in 100-ns ticks; DaysAgo(1) is now minus 864,000,000,000 ticks.
    /// </summary>
    static string DaysAgo(int days) => DateTime.Now.AddDays(-days).Ticks.ToString();
    /// <summary>
    /// A minute is 600,000,000 ticks. A key that was never set reads as "", and long.Parse then
    /// throws, failing the test.
    /// </summary>
    static bool Recent(string key) => DateTime.Now.Ticks - long.Parse(PlayerPrefs.GetString(key)) < TimeSpan.TicksPerMinute;

    // What the engine reports (exceptions in coroutines and timers) while the lines run.
    string Errors(params string[] lines)
    {
        var old = Console.Error;
        var err = new StringWriter();
        Console.SetError(err);
        // The old writer is put back in finally, so a throwing Run does not leave Console.Error
        // redirected for later tests.
        try { Run(lines); } finally { Console.SetError(old); }
        return err.ToString();
    }

    [Fact]
    public void J1_StartPlaysTheIntroAndAReturnGoesStraightToTheMap()
    {
        Start(("Money", 500), ("Diamonds", 7), ("StartFirstGame", 1));
        // StartGameCheck is still false right after boot and turns true once the intro has played
        // for 3.5 s.
        Assert.False(ZombieExtentionSingleton.Instance.StartGameCheck);
        Run("wait 3.5");
        Assert.True(ZombieExtentionSingleton.Instance.StartGameCheck);
        // After the intro the door rests at y = 5 and the map is scaled to 0, hidden.
        Assert.Equal(5f, Menu.TPDoor.transform.localPosition.y);
        Assert.Equal(0f, Menu.MapScreen.transform.localScale.x);
        Assert.Equal("500", Menu.LabelMoney.text);
        Assert.Equal("7", Menu.LabelDiamonds.text);

        Run("click MainMenu.Selectlevel PlaySceneManagerLevel1 0", "click MainMenu.StartLoadingPlayScene", "wait 2",
            "click PlaySystemGame.ExecuteBackToMenu", "wait 3");
        Assert.Equal(GameHost.MenuScene, Engine.CurrentScene);
        Assert.Equal(1f, Menu.MapScreen.transform.localScale.x);
        Assert.Equal(0f, Menu.StartScreen.transform.localScale.x);
        Assert.Equal(0f, Menu.TPDoor.transform.localPosition.y);
        Assert.Equal("500", Find<MapMenuView>("MapMenu").LabelMoney.text);
    }

    [Fact]
    public void J2_TheTutorialShowsUntilALevelHasBeenPlayed()
    {
        Start();
        Assert.Equal(1, Clones("Tutorial"));
        // A second boot with StartFirstGame set leaves no tutorial copy, so the first boot's clone
        // is gone too.
        Start(("StartFirstGame", 1));
        Assert.Equal(0, Clones("Tutorial"));
    }

    [Fact]
    public void J3_ButtonsSwapMenuMapAndPanels()
    {
        Start();
        // The waits give the screen tweens time to finish before the scales are read.
        Run("wait 3", "click MainMenu.ButtonPlay", "wait 6");
        Assert.Equal(1f, Menu.MapScreen.transform.localScale.x);
        Assert.Equal(0f, Menu.StartScreen.transform.localScale.x);
        Run("click MainMenu.ButtonMenu", "wait 7");
        Assert.Equal(0f, Menu.MapScreen.transform.localScale.x);
        Assert.Equal(1f, Menu.StartScreen.transform.localScale.x);

        Run("click MainMenu.ButtonSetting", "wait 4");
        Assert.True(Menu.goSetting.activeSelf);
        Assert.False(Menu.goCharacter.activeSelf);
        Run("click MainMenu.ButtonBack", "wait 4", "click MainMenu.ButtonAbout", "wait 4");
        Assert.True(Menu.goAbout.activeSelf);
        Assert.False(Menu.goSetting.activeSelf);
        Run("click MainMenu.ButtonBack", "wait 4");
        Assert.False(Menu.goAbout.activeSelf);
        Assert.True(Menu.goCharacter.activeSelf);
    }

    [Fact]
    public void J4_TheMapUnlocksTheReachedLevelsWithTheirStars()
    {
        Start(("Level", 3), ("LevelRange1", 3), ("LevelRange2", 1));
        Run("wait 2");
        var menu = Menu;
        // Each of the first eight buttons is written as 1 when its collider is enabled; "11111000"
        // means five are open.
        Assert.Equal("11111000", string.Concat(menu.ButtonBoxCollider.Take(8).Select(c => c.enabled ? 1 : 0)));
        // A null spriteName is read as "" so unset buttons compare cleanly.
        Assert.Equal(new[] { "map1", "map1", "map1", "map1", "" }, menu.ButtonSprite.Take(5).Select(s => s.spriteName ?? ""));
        // Each level's row shows one active diamond per saved star: 3, then 1, and level 3's row
        // is hidden.
        Assert.Equal(3, menu.DiamondsRange[0].GetComponentsInChildren<UISprite>().Count(s => s.spriteName == "map_diamonds_active"));
        Assert.Equal(1, menu.DiamondsRange[1].GetComponentsInChildren<UISprite>().Count(s => s.spriteName == "map_diamonds_active"));
        Assert.False(menu.DiamondsRange[2].activeSelf);
    }

    [Theory]
    [InlineData(19)]
    [InlineData(20)]
    public void J4_TheLastLevelsUnlockWithoutIndexingPastTheMap(int level)
    {
        Start(("Level", level));
        // At the last levels the map must unlock every button without the engine reporting an
        // exception.
        Assert.Equal("", Errors("wait 2"));
        Assert.All(Menu.ButtonBoxCollider, c => Assert.True(c.enabled));
    }

    [Fact]
    public void J5_ChoosingALevelOpensItsInfoOrTheLockedPopup()
    {
        Start(("Level", 2));
        // With Level 2 saved, level 3 (index 2) is open and shows its popup info.
        Run("wait 2", "click MainMenu.Selectlevel PlaySceneManagerLevel3 2");
        var menu = Menu;
        Assert.Equal("Stage 3", menu.NumberStage.text);
        Assert.Equal("Faster zombies join the slow ones.", menu.ZombieInfo.text);
        Assert.Equal("avatar_zombie3", menu.ZombieAvatar.spriteName);
        Assert.True(menu.ColliderPopupLevel.enabled);
        Run("click MainMenu.ClosePopupSelectLevel");
        Assert.False(menu.ColliderPopupLevel.enabled);

        // Level 4 is still locked: its popup collider stays off, the stage label keeps "Stage 3",
        // and the locked popup's tween runs instead.
        Run("click MainMenu.Selectlevel PlaySceneManagerLevel4 3");
        Assert.False(menu.ColliderPopupLevel.enabled);
        Assert.Equal("Stage 3", menu.NumberStage.text);
        Assert.True(menu.TweenPositionPopup.enabled);
    }

    [Fact]
    public void J6_PlayingALevelLoadsItsScene()
    {
        Start(("Level", 2));
        Run("wait 2", "click MainMenu.Selectlevel PlaySceneManagerLevel3 2", "click MainMenu.StartLoadingPlayScene", "wait 2");
        Assert.Equal("PlaySceneManagerLevel3", Engine.CurrentScene);
        // Starting a level saves StartFirstGame, which later keeps the tutorial from showing.
        Assert.Equal(1, PlayerPrefs.GetInt("StartFirstGame"));
    }

    [Fact]
    public void J7_TheTimedGiftPaysAndRestartsTheCountdown()
    {
        // A SaveTime one day old makes the timed gift ready at boot.
        PlayerPrefs.SetString("SaveTime", DaysAgo(1));
        Start(("Money", 50));
        Run("wait 1");
        Assert.True(Menu.ButtonCollider.enabled);
        Run("click MainMenu.CountDownTimeComplete", "wait 1");
        // The gift pays 100: 50 + 100 = 150.
        Assert.Equal(150, PlayerPrefs.GetInt("Money"));
        Assert.Equal("150", Menu.LabelMoney.text);
        Assert.True(Recent("SaveTime"));
        Assert.False(Menu.ButtonCollider.enabled);
        // The countdown restarts at 30 minutes and reads 00:29:59 a second later.
        Assert.Equal("00:29:59", Menu.LabelCoundownDailyGiftTime.text);
    }

    [Fact]
    public void J8_TheDayGiftPaysTheDaysBonusAndMovesToTheNextSlot()
    {
        // The last day gift was taken two days ago and two days are counted, so the third slot
        // (index 2) is ready.
        PlayerPrefs.SetString("SaveTimeDay", DaysAgo(2));
        Start(("NumbersDay", 2));
        Run("wait 0.5");
        Assert.Equal("OK", Menu.LabelButtonDailyGift[2].text);
        Assert.True(Menu.BoxColliderButtonDailyGift[2].enabled);
        Run("click MainMenu.CountDownDayComplete 3");
        // Claiming day 3 pays 300 from 0 and advances NumbersDay to 3.
        Assert.Equal(300, PlayerPrefs.GetInt("Money"));
        Assert.Equal(3, PlayerPrefs.GetInt("NumbersDay"));
        Assert.True(Recent("SaveTimeDay"));
        Assert.Equal("Received,Received,Received,Waiting,Waiting,Waiting,Waiting", string.Join(",", Menu.LabelButtonDailyGift.Select(l => l.text)));
    }

    [Fact]
    public void J8_AfterTheSeventhDayTheWeekStartsAgain()
    {
        PlayerPrefs.SetString("SaveTimeDay", DaysAgo(2));
        Start(("NumbersDay", 6));
        Run("wait 0.5", "click MainMenu.CountDownDayComplete 7");
        // The seventh day pays 1000.
        Assert.Equal(1000, PlayerPrefs.GetInt("Money"));
        PlayerPrefs.SetString("SaveTimeDay", DaysAgo(2));
        Start();
        // The next boot must wrap back to the first slot without an error from indexing past the
        // seven slots.
        Assert.Equal("", Errors("wait 0.5"));
        Assert.Equal("OK", Menu.LabelButtonDailyGift[0].text);
        Run("click MainMenu.CountDownDayComplete 1");
        // Day 1 of the new week pays 100: 1000 + 100 = 1100.
        Assert.Equal(1100, PlayerPrefs.GetInt("Money"));
    }

    [Fact]
    public void J9_EscapeOnTheMenuAsksToQuitWithAnAd()
    {
        Start();
        Run("wait 3", "key Escape");
        Assert.True(Menu.QuitScreen.activeSelf);
        // Each ad call is recorded, so opening the quit screen is expected to have shown one ad
        // and loaded the next.
        Assert.Equal(new[] { "showAd", "loadAd" }, StartApp.StartAppWrapper.Calls);
        Run("click MainMenu.ButtonNo");
        Assert.False(Menu.QuitScreen.activeSelf);
        Assert.False(Application.QuitCalled);
        Run("click MainMenu.ButtonQuit", "click MainMenu.ButtonYes");
        Assert.True(Application.QuitCalled);
    }

    [Fact]
    public void J9_EscapeOnTheMapGoesBackToTheMenu()
    {
        Start();
        Run("wait 3", "click MainMenu.ButtonPlay", "wait 6");
        // The bound of 300 presses ends the loop even if the map never closes.
        for (int i = 0; i < 300 && Menu.MapScreen.transform.localScale.x != 0; i++) Run("key Escape"); // held until the map is gone
        // One more Escape once the map is gone returns to the start screen without opening the
        // quit screen.
        Run("key Escape", "wait 7");
        Assert.Equal(1f, Menu.StartScreen.transform.localScale.x);
        Assert.False(Menu.QuitScreen.activeSelf);
    }

    [Fact]
    public void J10_MoreGamesOpensTheStore()
    {
        Start();
        Run("click MainMenu.ButtonMoreGame");
        Assert.Equal(new[] { "market://dev?id=0000000000000000000" }, Application.OpenedURLs);
        // Opening the store also logs one analytics screen hit.
        Assert.Contains("MoreGamesScreen", ZombieGoogleAnalyticsEvent.ScreenHits);
    }

    [Fact]
    public void J11_ResetDataClearsTheSavedGame()
    {
        Start(("Money", 500), ("Level", 5), ("LevelRange1", 3));
        Run("wait 2", "click MainMenu.ResetData");
        // The saved money, level and stars are back to 0, and SaveTime reads as the empty default.
        Assert.Equal((0, 0, 0, ""), (PlayerPrefs.GetInt("Money"), PlayerPrefs.GetInt("Level"), PlayerPrefs.GetInt("LevelRange1"), PlayerPrefs.GetString("SaveTime")));
        // A fresh boot shows the reset money on the menu label.
        Start();
        Run("wait 0.1");
        Assert.Equal("0", Menu.LabelMoney.text);
    }

    [Fact]
    public void J12_SlidersSaveVolumesAndButtonsMuteUntilTheNextScene()
    {
        Start();
        // "click" also calls property setters: set_value moves each slider to the given value.
        Run("wait 3", "click MainMenu.ButtonSetting", "wait 4", "click MusicSlider.set_value 0.4", "click SoundSlider.set_value 0.7");
        Assert.Equal(0.4f, PlayerPrefs.GetFloat("MusicVolume"));
        Assert.Equal(0.7f, AudioController.GetCategoryVolume("Sound"));
        Assert.Equal("Future World", AudioController.CurrentMusic);

        var buttons = Find<SoundandMusicButtonCotroller>("SoundButtons");
        // The first click mutes music to 0 and swaps both button sprites; a second click restores
        // the saved 0.4.
        Run("click SoundButtons.MusicButton");
        Assert.Equal(0f, AudioController.GetCategoryVolume("Music"));
        Assert.Equal("Play_music1 Play_buttonOff", buttons.MusicBtn.spriteName + " " + buttons.BgMusicBtn.spriteName);
        Run("click SoundButtons.MusicButton", "click SoundButtons.SoundButton");
        Assert.Equal(0.4f, AudioController.GetCategoryVolume("Music"));
        Assert.Equal("Play_music Play_buttonOn", buttons.MusicBtn.spriteName + " " + buttons.BgMusicBtn.spriteName);
        Assert.Equal(0f, AudioController.GetCategoryVolume("Sound"));

        // The menu loads again with other saved volumes; they equal the sliders' start values, so
        // only VolumeValueStoring applies them as the scene wakes.
        PlayerPrefs.SetFloat("MusicVolume", 1);
        PlayerPrefs.SetFloat("SoundVolume", 1);
        Engine.LoadScene(GameHost.MenuScene);
        Assert.Equal(1f, AudioController.GetCategoryVolume("Music"));
        Assert.Equal(1f, AudioController.GetCategoryVolume("Sound"));
    }

    [Fact]
    public void J13_TheRemoveAdsButtonHidesOnlyOncePaid()
    {
        Start();
        Run("wait 0.5");
        Assert.True(GameHost.Find("ButtonRemoveAds").activeSelf);
        Start();
        var button = GameHost.Find("ButtonRemoveAds");
        // The flag is set after this boot but before the wait, so the check made during the wait
        // hides the button.
        CoinPurchaseController.StandInPaid = true;
        Run("wait 0.5");
        Assert.False(button.activeSelf);
    }

    [Fact]
    public void J14_MapPanelsOpenAndCloseAndTheLabelsRefresh()
    {
        PlayerPrefs.SetString("SaveTime", DaysAgo(1));
        Start();
        var map = Find<MapMenuView>("MapMenu");
        foreach (var panel in new[] { "TeamInfo", "Upgrade", "Prizes", "Zombie", "Money", "DailyGift" })
        {
            // Every panel's Enable turns the background collider on and its Disable turns it off.
            Run("click MapMenu.Enable" + panel);
            Assert.True(map.backgroundCollider.enabled);
            Run("click MapMenu.Disable" + panel);
            Assert.False(map.backgroundCollider.enabled);
        }
        // Six panels give only five screen hits: DailyGift logs none, and Money logs
        // CollectCoinScreen.
        Assert.Equal(new[] { "TeamInfoScreen", "UpgradeScreen", "PrizesScreen", "ZombiesScreen", "CollectCoinScreen" }, ZombieGoogleAnalyticsEvent.ScreenHits);

        Run("click MainMenu.CountDownTimeComplete");
        Assert.Equal("100", map.LabelMoney.text);
        // Changing the saved totals directly does not refresh the map labels until the change
        // commands run.
        ZombieSaveGame.Instance.Money += 5;
        ZombieSaveGame.Instance.Diamonds += 4;
        Run("click MapMenu.ExecutecmdChangeMoney", "click MapMenu.ExecutecmdChangeDiamonds");
        Assert.Equal("105 4", map.LabelMoney.text + " " + map.LabelDiamonds.text);
    }

    [Fact]
    public void MapTutorialsAreAddedOnceHoweverOftenTheMapIsVisited()
    {
        PlayerPrefs.SetString("SaveTime", DaysAgo(1));
        Start(("Money", 200), ("StartFirstGame", 1));
        // The map is opened twice, and the gift is claimed once the second visit has finished.
        Run("wait 3", "click MainMenu.ButtonPlay", "wait 7", "click MainMenu.ButtonMenu", "wait 7", "click MainMenu.ButtonPlay", "wait 7");
        Run("click MainMenu.CountDownTimeComplete");
        // However often the map is opened, only one TeamInfoTutorial copy exists.
        Assert.Equal(1, Clones("TeamInfoTutorial"));
    }
}
