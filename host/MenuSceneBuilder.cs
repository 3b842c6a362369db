// Builds the menu scene: what the engine's scene file would hold.
using UnityEngine;
using static SceneKit;

public static partial class MenuSceneBuilder
{
    /// <summary>
    /// Builds the menu top-down: the menu view comes before the map, because the map is placed
    /// under the menu's MapScreen and reuses its money and diamond labels.
    /// </summary>
    public static void Build()
    {
        var camera = Add<Camera>("Main Camera");
        // The MainCamera tag is what Camera.main looks up, and the drag command projects its drop
        // point through that camera.
        camera.tag = "MainCamera";
        Add<GameManager>("GameManager");
        var sceneManager = Add<MenuSceneManager>("MenuSceneManager");
        var ui = Obj("UI Root").transform;

        var menu = Add<MainMenuView>("MainMenu", ui);
        sceneManager.MainMenuViewPlay = menu;
        menu.UIRoot = ui.gameObject;
        // Prefabs.Get loads these by name, so RegisterMenu must have registered them before Build
        // runs.
        menu.Tutorial = Prefabs.Get("Tutorial");
        menu.TeamInfoTutorial = Prefabs.Get("TeamInfoTutorial");
        menu.UpgradeTutorial = Prefabs.Get("UpgradeTutorial");
        menu.EffectDailyMoney = Prefabs.Get("EffectDailyMoney");
        menu.SpriteNameAvatar = new string[20];
        // The names are numbered from 1: i = 0 gives "avatar_zombie1" and i = 19 gives
        // "avatar_zombie20".
        for (int i = 0; i < 20; i++) menu.SpriteNameAvatar[i] = "avatar_zombie" + (i + 1);
        // Twenty entries per level-button array and eight map tween positions; the loop below
        // indexes ButtonBoxCollider and DiamondsRange, so Fill must run first.
        Fill(menu, ("ButtonBoxCollider", 20), ("ButtonSprite", 20), ("ButtonNumberLevel", 20),
            ("TweenColorSelectLevel", 20), ("DiamondsRange", 20), ("MapTweenPosition", 8));
        for (int i = 0; i < 20; i++)
        {
            // Level buttons start unclickable; the host's click command refuses any object whose
            // collider is off.
            menu.ButtonBoxCollider[i].enabled = false;
            // Three diamond sprites are added under each level's range holder before it is hidden.
            for (int j = 0; j < 3; j++) Add<UISprite>("Diamond" + j, menu.DiamondsRange[i].transform);
            menu.DiamondsRange[i].SetActive(false);
        }
        menu.QuitScreen.SetActive(false);
        menu.goAbout.SetActive(false);
        // Both colliders start off, along with the hidden quit and about screens.
        menu.backgroundCollider.enabled = menu.ColliderPopupLevel.enabled = false;
        menu.TPDoor.to = new Vector3(0, 5, 0);

        var map = Add<MapMenuView>("MapMenu", menu.MapScreen.transform);
        // The map shows the menu's one balance.
        map.LabelMoney = menu.LabelMoney;
        map.LabelDiamonds = menu.LabelDiamonds;
        // The panels are built before the map's Fill call below.
        BuildPanels(map, ui);
        // Fill returns the map, so the chained call turns its background collider off.
        Fill(map, ("_TweenPosition", 4), ("UpgradeTweenPosition", 4)).backgroundCollider.enabled = false;

        var escape = Add<EscapeToQuit>("EscapeToQuit", ui);
        escape.MainMenuView = menu.gameObject;
        escape.MapScreen = menu.MapScreen;

        var settings = menu.goSetting.transform;
        var sound = Fill(Add<SoundAndMusicVolumeChange>("SoundSettings", settings));
        // Both sliders call their handlers by method name on the same component.
        sound.MusicSlider.onChange.Add(new EventDelegate(sound, "MusicChange"));
        sound.SoundSlider.onChange.Add(new EventDelegate(sound, "SoundChange"));
        var buttons = Fill(Add<SoundandMusicButtonCotroller>("SoundButtons", settings));
        buttons.MusicBtn.spriteName = "Play_music";
        buttons.SoundBtn.spriteName = "Play_volumes";
        // The background buttons for music and sound share one sprite name.
        buttons.BgMusicBtn.spriteName = buttons.BgSoundBtn.spriteName = "Play_buttonOn";
        Add<VolumeValueStoring>("VolumeValueStoring", ui);
        Add<MusicMenuPlay>("MusicMenuPlay", ui);

        var removeAds = Obj("RemoveAds", ui);
        removeAds.AddComponent<CoinPurchaseController>();
        removeAds.AddComponent<RemoveAdsController>().gameObject = Obj("ButtonRemoveAds", ui);
    }

    /// <summary>The map's team, upgrade and prize panels.</summary>
    static partial void BuildPanels(MapMenuView map, Transform ui);
}

public static partial class Prefabs
{
    /// <summary>
    /// Registers the four menu prefabs that Build fetches; the two tutorial prefabs for the team
    /// and upgrade panels are empty objects, and the daily-money effect carries one child label.
    /// </summary>
    static partial void RegisterMenu()
    {
        Engine.CreatePrefab("Tutorial", go => go.AddComponent<TutorialViewViewBase>());
        Engine.CreatePrefab("TeamInfoTutorial", go => { });
        Engine.CreatePrefab("UpgradeTutorial", go => { });
        Engine.CreatePrefab("EffectDailyMoney", go => SceneKit.Add<UILabel>("Label", go.transform));
    }
}
