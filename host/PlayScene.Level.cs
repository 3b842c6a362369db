// The play scene's level flow, HUD and troop screen, and the soldier prefabs with their guns,
// bullets, explosions and dead effects.
using UnityEngine;
using static SceneKit;

public static partial class PlaySceneBuilder
{
    /// <summary>
    /// Runs first among the play builders: BuildEnemies finds the level manager made here with
    /// FindObjectOfType, and BuildSkills hides its Diamonds, so both would get null if this ran
    /// later.
    /// </summary>
    static partial void BuildLevel(int level, Transform ui)
    {
        var game = Fill(Add<PlaySystemGameView>("PlaySystemGame", ui));
        // Three, one for each fighter gun built in BuildGuns.
        game.NumbersCharacter = 3;
        game.ColliderBackground.enabled = false;

        // The three Diamonds entries are the result panel's stars.
        var manager = Fill(Add<PlaySystemLevelManagerView>("PlaySystemLevelManager", ui), ("Diamonds", 3));
        manager._Level = level;
        manager._TimeToPassLevel = 60000;
        // The bonus grows with the level: level 1 pays 100 and level 20 pays 2000.
        manager._BonusMoney = 100 * level;
        // The time slider starts empty.
        manager.SliderTime.value = 0;
        manager.ColliderBackground.enabled = false;
    }

    /// <summary>
    /// Sets up the soldier shop: prefab names, prices read from ZombieGameConfig, a spawn point per
    /// lane and one shared container, then the melee buy button and the two stop lines.
    /// </summary>
    static partial void BuildTroops(int level, Transform ui)
    {
        var config = ZombieGameConfig.Instance;
        var troops = Add<CreateSoldierManagerView>("CreateSoldierManager", ui);
        // These strings equal the prefab names that RegisterTroops registers.
        troops.SoldierMeleeName = "SoldierMelee";
        troops.SoldierRangeName = "SoldierRange";
        troops.SoldierBombName = "SoldierBomb";
        troops.SoldierFlyName = "SoldierFly";
        troops._SoldierMeleePrice = config.SoldierMeleePrice;
        troops._SoldierRangePrice = config.SoldierRangePrice;
        troops._SoldierBombPrice = config.SoldierBombPrice;
        troops._SoldierFlyPrice = config.SoldierFlyPrice;
        // A spawn x of -6 is one unit right of the health lanes at -7; each y comes from LaneY, so
        // the three lanes stay aligned with the waves and guns.
        troops._LaneOnePosition = new Vector3(-6, LaneY[0], 0);
        troops._LaneTwoPosition = new Vector3(-6, LaneY[1], 0);
        troops._LaneThreePostion = new Vector3(-6, LaneY[2], 0);
        // Twelve cooldown sprites and twelve cooldown labels.
        Fill(troops, ("SpriteCooldown", 12), ("LabelCooldown", 12));
        // Reads fields that Fill just created, so it must follow Fill; the order melee, range,
        // bomb, fly matches the price fields above.
        troops.LabelPrice = new[] { troops.lbSoldierMeleePrice, troops.lbSoldierRangePrice, troops.lbSoldierBombPrice, troops.lbSoldierFlyPrice };
        var soldiers = Obj("Soldiers").transform;
        // All four soldier types share the one Soldiers object.
        troops._SoldierMeleeContainer = troops._SoldierRangeContainer = troops._SoldierBombContainer = troops._SoldierFlyContainer = soldiers;

        // Only the melee kind gets a buy button here.
        var buy = Fill(Add<SoldierCreate>("SoldierCreateMelee", ui));
        buy.Soldier = Prefabs.Get("SoldierMelee");
        buy.soldierType = SoldierType.Melee;
        buy.HUDMoneyText = Prefabs.Get("SoldierHUDMoneyText");

        // Where soldiers stop walking for good (right edge of the field).
        Box(Obj("SoldierMeleeFinishedMove", null, 8.5f, -1.7f), 0.2f, 5).tag = "SoldierMeleeFinishedMove";
        // Gun soldiers stop at the same spot as melee ones but are told apart by their own tag.
        Box(Obj("SoldierGunFinishedMove", null, 8.5f, -1.7f), 0.2f, 5).tag = "SoldierGunFinishedMove";
    }
}

public static partial class Prefabs
{
    /// <summary>
    /// Effects and bullets are registered before the soldiers, whose setup fetches some of them by
    /// name.
    /// </summary>
    static partial void RegisterTroops()
    {
        Engine.CreatePrefab("SoldierDead", go => { });
        Engine.CreatePrefab("SoldierHUDMoneyText", go => go.AddComponent<HUDText>());
        Engine.CreatePrefab("SoldierFlyBulletExpolosion", go =>
        {
            go.AddComponent<SoldierFlyBulletExpolosionView>();
            // The explosion's reach is this 2 by 2 box.
            SceneKit.Box(go, 2, 2);
        });
        Engine.CreatePrefab("SoldierRangeBullet", go =>
        {
            var bullet = go.AddComponent<SoldierRangeBulletView>();
            bullet._Health = 1;
            bullet._Damage = 10;
            SceneKit.Box(go, 0.3f, 0.3f);
        });
        Engine.CreatePrefab("SoldierFlyBullet", go =>
        {
            // The explosion is named as a string, so it must stay equal to the prefab name
            // registered above.
            go.AddComponent<SoldierFlyBulletView>().ExpolosionName = "SoldierFlyBulletExpolosion";
            SceneKit.Box(go, 0.3f, 0.3f);
        });

        Engine.CreatePrefab("SoldierMelee", go =>
        {
            // Soldier sets the common health, speed and body box; each builder then adds its own
            // parts.
            var melee = Soldier(go.AddComponent<SoldierMeleeView>(), 100);
            melee.DeadPrefab = Get("SoldierDead");
            SceneKit.Fill(melee);
        });
        Engine.CreatePrefab("SoldierRange", go =>
        {
            var range = Soldier(go.AddComponent<SoldierRangeView>(), 60);
            range.DeadPrefab = Get("SoldierDead");
            var gun = SceneKit.Add<SoldierGunView>("Gun", go.transform);
            gun.BulletName = "SoldierRangeBullet";
            gun._NumbersBullet = 3;
            gun._FireRate = 0.2f;
            gun._CooldownFire = 2;
            gun._ShouldFire = true;
            // A box 5 wide shifted 2.5 to the right spans from the soldier's centre to 5 units
            // ahead, which is the gun's reach.
            SceneKit.Box(gun.gameObject, 5, 1).offset = new Vector2(2.5f, 0);
            range._Gun = gun;
            range.Gun = gun.gameObject;
            SceneKit.Fill(range);
        });
        Engine.CreatePrefab("SoldierBomb", go =>
        {
            var bomb = Soldier(go.AddComponent<SoldierBombView>(), 50);
            // This is set after Soldier, which sets speed to 1; the bomb soldier walks at 1.5.
            bomb._Speed = 1.5f;
            // The bomb soldier reuses the fly bullet's explosion.
            bomb.Explosion = Get("SoldierFlyBulletExpolosion");
            bomb.Dead = Get("SoldierDead");
            SceneKit.Fill(bomb);
        });
        Engine.CreatePrefab("SoldierFly", go =>
        {
            var fly = Soldier(go.AddComponent<SoldierFlyView>(), 80);
            fly.DeadPrefab = Get("SoldierDead");
            var gun = SceneKit.Add<SoliderFlyGunView>("Gun", go.transform);
            gun._NumberLane = "One";
            gun._shouldFire = true;
            gun._fireRate = 5000;
            SceneKit.Fill(gun);
            fly._Gun = gun;
            SceneKit.Fill(fly);
        });
    }

    /// <summary>
    /// Returns the same instance, typed as passed, so callers keep their subclass fields; later
    /// assignments overwrite anything set here, as the bomb's speed does.
    /// </summary>
    static T Soldier<T>(T soldier, float health) where T : SoldierViewBase
    {
        soldier._Health = health;
        soldier._Speed = 1;
        SceneKit.Box(soldier.gameObject, 1, 1);
        return soldier;
    }
}
