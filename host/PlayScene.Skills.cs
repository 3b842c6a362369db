// The play scene's skills (freeze time, rocket, bomb), the pause button, the result panel's
// rating, the play tutorials, and the skill prefabs.
using UnityEngine;
using static SceneKit;

public static partial class PlaySceneBuilder
{
    /// <summary>
    /// Builds the three skill buttons, each with a cooldown, a 1 by 1 collider and a one-time
    /// tutorial; all the tutorials share one hidden background and the pause collider. Runs last,
    /// after BuildLevel has made the level manager whose stars it hides.
    /// </summary>
    static partial void BuildSkills(int level, Transform ui)
    {
        // The pause collider is built with the flag level != 1, and the level-one shoot tutorial
        // below receives it.
        var pause = Box(Obj("ButtonPause", ui, 8.3f, 4.5f), 1, 1, level != 1);
        var background = Obj("TutorialBackground", ui);
        background.SetActive(false);

        var time = Add<SkillsViewTime>("ButtonTime", ui, 4, -4.5f);
        // Cooldowns are 20000 for time and rocket and 15000 for the bomb.
        time._CooldownTime = 20000;
        time.ButtonCollider = Box(time.gameObject, 1, 1);
        // A scene copy of StopTime is made and hidden, unlike the rocket, which keeps the prefab
        // itself.
        time.StopTime = (GameObject)Object.Instantiate(Prefabs.Get("StopTime"));
        time.StopTime.SetActive(false);
        Fill(time);
        // The time tutorial shows after 30 seconds, the rocket's after 20 and the bomb's after 10.
        SkillTutorial("TutorialSkillTime", 30, time.ButtonCollider, background, pause, true);

        var rocket = Add<SkillsViewRocket>("ButtonRocket", ui, 5.5f, -4.5f);
        rocket._CooldownTime = 20000;
        rocket.ButtonCollider = Box(rocket.gameObject, 1, 1);
        rocket.gameObject.AddComponent<DemoRocket>().Rocket = Prefabs.Get("Rocket");
        Fill(rocket);
        SkillTutorial("TutorialSkillRocket", 20, rocket.ButtonCollider, background, pause, true);

        // The bomb is dragged off its button onto the field (a copy each time).
        var bomb = Add<SkillsViewBomb>("ButtonBomb", ui, 7, -4.5f);
        bomb._CooldownTime = 15000;
        bomb.ButtonCollider = Box(bomb.gameObject, 1, 1);
        Fill(bomb);
        Obj("DragDrop").tag = "DragDrop";
        var icon = Add<ZombieDragBomb>("BombIcon", bomb.transform);
        var drop = icon.gameObject.AddComponent<DragDropBomb>();
        icon.cloneOnDrag = drop.cloneOnDrag = true;
        // The drop uses BombCountdown, whose BombPrefab is BombBlast, with a countdown of 3.
        drop.PrefabClone = Prefabs.Get("BombCountdown");
        // The bomb tutorial has no close button, and its panel is kept on the icon as Tut.
        icon.Tut = SkillTutorial("TutorialSkillBomb", 10, bomb.ButtonCollider, background, pause, false);
        icon.Background = background;
        icon.ColliderButtonPause = pause;

        if (level == 1)
        {
            // Only level one gets the shoot tutorial.
            var shoot = Add<ZombieTuttorialShoot>("TutorialShoot", ui);
            shoot.Background = Obj("Background", shoot.transform);
            shoot.ColliderButtonPause = pause;
            Fill(shoot);
        }

        var army = Add<PlaySystemTutorialFirstArmyView>("TutorialFirstArmy", null, 3, LaneY[1]);
        // The trigger is 0.5 wide at x = 3 and 5 tall around y = -1.7, so it runs from -4.2 to 0.8
        // and crosses all three lanes.
        Box(army.gameObject, 0.5f, 5);
        army.TutorialArmyReport = Prefabs.Get("TutorialArmyReport");
        Fill(army);
        // Its panel and background start hidden.
        army.TutorialArmy.SetActive(false);
        army.Background.SetActive(false);

        // The result panel's stars start hidden.
        foreach (var star in Object.FindObjectOfType<PlaySystemLevelManagerView>().Diamonds) star.SetActive(false);
    }

    // A skill tutorial shown once (pref key) some seconds in: its panel turns the skill button
    // back on; the bomb's closes when the bomb is dragged, the others with their close button.
    static GameObject SkillTutorial(string key, float seconds, BoxCollider2D button, GameObject background, BoxCollider2D pause, bool closeButton)
    {
        // The key is both the object name and the saved-preference key; the tutorial sits beside
        // its button, under the button's parent.
        var tut = Add<ZombieTuttorialSkill>(key, button.transform.parent);
        tut.KEYSave = key;
        tut.TimeToShowTut = seconds;
        tut.BoxColliderButton = button;
        tut.Background = background;
        tut.ColliderButtonPause = pause;
        tut.TutPrefab = Obj(key + "Panel", tut.transform);
        tut.TutPrefab.SetActive(false);
        // Every panel gets ZombieTutBomb with the skill button's collider.
        Fill(tut.TutPrefab.AddComponent<ZombieTutBomb>()).ButtonBombCollider = button;
        if (closeButton)
        {
            // Only panels with closeButton also get ZombieTuttorialShoot, wired to the same
            // background and pause collider.
            var close = tut.TutPrefab.AddComponent<ZombieTuttorialShoot>();
            close.Background = background;
            close.ColliderButtonPause = pause;
            Fill(close);
        }
        // The panel is returned, not the tutorial component.
        return tut.TutPrefab;
    }
}

public static partial class Prefabs
{
    /// <summary>
    /// Registers the skill prefabs; the rocket's launcher and the bomb's countdown fetch the
    /// explosion and the blast by name.
    /// </summary>
    static partial void RegisterSkills()
    {
        Engine.CreatePrefab("StopTime", go =>
        {
            go.AddComponent<StopTimeView>()._TimeDuration = 3000;
            // An 18 by 10 box is the freeze's area.
            SceneKit.Box(go, 18, 10);
        });
        Engine.CreatePrefab("RocketExplosion", go =>
        {
            var rocket = go.AddComponent<RocketView>();
            rocket._Damage = 20;
            rocket._NumbersRocket = 1;
            // A 4 by 5 box is the rocket blast's area, kept in RocketCollider.
            rocket.RocketCollider = SceneKit.Box(go, 4, 5);
        });
        // The launcher flies in; at the end of its flight the explosion appears where it is.
        Engine.CreatePrefab("Rocket", go =>
        {
            // The position is set before the tween reads it as its start; swapping the two would
            // start the flight from wherever the new object happened to be.
            go.transform.position = new Vector3(-9, 6, 0);
            var launch = go.AddComponent<ActiveExpolision>();
            launch.RocketPerfab = Get("RocketExplosion");
            launch.positionCreate = SceneKit.Obj("positionCreate", go.transform).transform;
            var fly = go.AddComponent<TweenPosition>();
            fly.from = go.transform.position;
            // The flight ends at x = 2 on the middle lane, y = -1.7.
            fly.to = new Vector3(2, PlaySceneBuilder.LaneY[1], 0);
            // CompleteTweenPosition is named as a string, so it must match the launcher's method.
            fly.onFinished.Add(new EventDelegate(launch, "CompleteTweenPosition"));
        });
        Engine.CreatePrefab("BombBlast", go =>
        {
            var bomb = go.AddComponent<BombViewViewBase>();
            bomb._Damage = 20;
            bomb._TimeActive = 1000;
            // The stun lasts twice as long as the blast is active: 2000 against 1000.
            bomb._TimeStun = 2000;
            SceneKit.Box(go, 3, 3);
        });
        Engine.CreatePrefab("BombCountdown", go =>
        {
            var countdown = go.AddComponent<ZombieTimeActiveBomb>();
            countdown.CountdownTime = 3;
            countdown.BombPrefab = Get("BombBlast");
        });
        Engine.CreatePrefab("TutorialArmyReport", go => { });
    }
}
