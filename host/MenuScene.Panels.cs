// The map's team training, upgrade and prize panels: what the menu scene file would hold for them.
using UnityEngine;
using static SceneKit;

public static partial class MenuSceneBuilder
{
    // Cost of each training step from level 0 to 4 (entry 5 is never charged).
    static int[] Prices(int first) { return new[] { first, first * 2, first * 3, first * 4, first * 5, 0 }; }

    /// <summary>
    /// Builds the shared popup and render camera first, because the team panel copies those
    /// references from the map; the prize panel is filled next, and the three panels are stored on
    /// the map last.
    /// </summary>
    static partial void BuildPanels(MapMenuView map, Transform ui)
    {
        // The "not enough coins" popup and the fighter render camera are shared by the team panel
        // (which opens the popup) and the map (whose DisablePopup closes it).
        var popup = Add<UISprite>("UpgradeFailPopup", map.transform);
        // The popup starts fully transparent, matching the alpha tween's start value of 0.
        popup.alpha = 0;
        map.TweenAlphaPopup = popup.gameObject.AddComponent<TweenAlpha>();
        map.TweenAlphaPopup.from = 0;
        map.TweenAlphaPopup.duration = 0.2f;
        map.TweenPositionPopup = popup.gameObject.AddComponent<TweenPosition>();
        // The slide starts 600 units below the popup's own spot.
        map.TweenPositionPopup.from = new Vector3(0, -600, 0);
        map.TweenPositionPopup.duration = 0.2f;
        // Both tweens start disabled, so neither plays while the scene is being built.
        map.TweenAlphaPopup.enabled = map.TweenPositionPopup.enabled = false;
        map.CameraCharacterRender = Obj("CameraCharacterRender", map.transform);

        var team = Add<TeamInfoView>("TeamInfo", map.transform);
        // The team panel gets the map's own tween instances, not copies, so both drive the one
        // popup.
        team.TweenAlphaPopup = map.TweenAlphaPopup;
        team.TweenPositionPopup = map.TweenPositionPopup;
        team.CameraCharacterRender = map.CameraCharacterRender;
        // Each stat has its own table; Prices(244) gives 244, 488, 732, 976, 1220, 0. The red
        // tables start between 244 and 320, purple between 400 and 470, and green between 500 and
        // 600.
        team.PriceRedDamage = Prices(244); team.PriceRedSpecial = Prices(300); team.PriceRedReload = Prices(260);
        team.PriceRedClip = Prices(280); team.PriceRedFirerate = Prices(320);
        team.PricePurpleDamage = Prices(400); team.PricePurpleSpecial = Prices(450); team.PricePurpleReload = Prices(420);
        team.PricePurpleClip = Prices(430); team.PricePurpleFirerate = Prices(470);
        team.PriceGreenDamage = Prices(500); team.PriceGreenSpecial = Prices(560); team.PriceGreenReload = Prices(520);
        team.PriceGreenClip = Prices(540); team.PriceGreenFirerate = Prices(600);
        // Each pair gives Fill a field name and a count; the five progress entries per stat match
        // the five charged price steps.
        Fill(team, ("ProgressDamage", 5), ("ProgressSpecial", 5), ("ProgressReload", 5), ("ProgressClip", 5),
            ("ProgressFirerate", 5), ("NotificationTeamInfo", 5), ("NotificationTeamInfoCharacter", 3),
            ("CharacterAnimation", 3), ("TweenAlphaButtonSelectTrain", 5));
        var close = Obj("ButtonTeamInfoClose", team.transform);
        close.tag = "ButtonTeamInfoClose";
        // The delegate names DisableTeamInfo as a string on the map, so renaming that method
        // breaks the close button without a compile error.
        close.AddComponent<UIButton>().onClick.Add(new EventDelegate(map, "DisableTeamInfo"));

        var prizes = Add<PrizesViewViewBase>("Prizes", map.transform);
        // Each achievement pays coins and diamonds; the smallest reward is 300 coins and the
        // largest is 3000 coins with 5 diamonds.
        prizes._MoneyZomHunter = 500; prizes._DiamondsZomHunter = 1;
        prizes._MoneyTrueAssassin = 500; prizes._DiamondsTrueAssassin = 1;
        prizes._MoneyWolfHater = 500; prizes._DiamondsWolfHater = 1;
        prizes._MoneyBulletsHaveEyes = 800; prizes._DiamondsBulletsHaveEyes = 2;
        prizes._MoneyPowerInMyHands = 1000; prizes._DiamondsPowerInMyHand = 2;
        prizes._MoneyBomberMan = 800; prizes._DiamondsBomberMan = 2;
        prizes._MoneyRocky = 800; prizes._DiamondsRocky = 2;
        prizes._MoneyTimeKeeper = 800; prizes._DiamondsTimeKeeper = 2;
        prizes._MoneyPerfectTeam = 2000; prizes._DiamondsPerfectTeam = 5;
        prizes._MoneyMoneyCollector = 1000; prizes._DiamondsMoneyCollector = 3;
        prizes._MoneyDiamondsCollector = 1000; prizes._DiamondsDiamondsCollector = 3;
        prizes._MoneyTrueFriend = 300; prizes._DiamondsTrueFriend = 1;
        prizes._MoneyDestroyer = 3000; prizes._DiamondsDestroyer = 5;

        // The panels are stored only once they are complete; the upgrade panel is created bare
        // here.
        map._TeamInfo = team;
        map._Upgrade = Add<UpgradeViewViewBase>("Upgrade", map.transform);
        map._Prizes = prizes;
    }
}
