// The play scene's zombies: spawn waves on the three lanes, a tombstone, the player's base with its
// three lanes and HUD, and the zombie prefabs (walker, pig, healer, the tombstone's "Enemy").
using System;
using UnityEngine;
using static SceneKit;

public static partial class PlaySceneBuilder
{
    /// <summary>World y of lanes one to three (the lane arrow's viewport heights 0.47, 0.33, 0.2).</summary>
    public static readonly float[] LaneY = { -0.3f, -1.7f, -3f };

    static partial void BuildEnemies(int level, Transform ui)
    {
        Obj("EnemyContainer");
        // The waves hang under the level manager's Enemy object, which time up removes.
        var manager = UnityEngine.Object.FindObjectOfType<PlaySystemLevelManagerView>();
        var waves = manager.Enemy.transform;
        Wave(waves, "Zombie", 0, 3000, 6000, 2000);
        Wave(waves, "Pig", 100, 15000, 25000, 8000);
        if (level >= 7) Wave(waves, "Healer", 7, 8000, 12000, 10000);
        if (level >= 9)
        {
            var tomb = Add<TombStoneView>("TombStone", waves, 5, LaneY[1]);
            tomb._Health = 20;
            tomb._Cooldown = 10000;
            tomb._NumbersEnemy = 2;
            tomb._LifeTime = 30000;
        }

        // The base at the left edge: its box meets a zombie just before the lane's box stops it.
        var player = Add<PlayerView>("Player", null, -7.5f, LaneY[1]);
        Box(player.gameObject, 3, 4.5f);
        player.HUDTextHealth = player.HUDTextMoney = Prefabs.Get("HUDText");
        player._UpdateHealth = manager;
        var lanes = new HealthLaneView[3];
        for (int i = 0; i < 3; i++)
        {
            lanes[i] = Fill(Add<HealthLaneView>("HealthLane" + (i + 1), null, -7, LaneY[i]));
            lanes[i]._Health = 100;
            Box(lanes[i].gameObject, 1.5f, 1.2f);
        }
        player._hHealthLaneOne = lanes[0];
        player._hHealthLaneTwo = lanes[1];
        player._hHealthLaneThree = lanes[2];
        Obj("HUDTextHealthTarget", ui).tag = "HUDTextHealthTarget";
        // The HUD shows the base's own model (one player instance in the scene).
        Fill(Add<PlayerHUDView>("PlayerHUD", ui)).Player = player.Player;
    }

    static void Wave(Transform parent, string zombie, int id, float min, float max, float delay)
    {
        var wave = Add<SpawnWaveView>("Wave" + zombie, parent);
        wave._ZombieName = zombie;
        wave.__id = id;
        wave._IntervalMin = min;
        wave._IntervalMax = max;
        wave._StartDelay = delay;
        wave.PositionCreate = new Vector3[3];
        for (int i = 0; i < 3; i++) wave.PositionCreate[i] = new Vector3(9.5f, LaneY[i], 0);
    }
}

public static partial class Prefabs
{
    static partial void RegisterEnemies()
    {
        Engine.CreatePrefab("HUDText", go => go.AddComponent<HUDText>());
        Engine.CreatePrefab("ZombieDead", go => { });
        Engine.CreatePrefab("ZombieHealEffect", go => { });
        Zombie("Zombie", 0, 1f, 10, 1, 5, 50);
        Zombie("Enemy", 0, 1f, 10, 1, 5, 50);
        Zombie("Pig", 100, 1.5f, 5, 0, -10, 0, pig => pig._Money = 5);
        Zombie("Healer", 7, 0.8f, 15, 1, 8, 80, healer =>
        {
            healer._Skill = true;
            healer._Cooldown = 6000;
            var skill = SceneKit.Add<EnemySkillView>("Skill", healer.transform);
            skill.DetectorCollider = skill.gameObject.AddComponent<PolygonCollider2D>();
            skill.transform.localScale = new Vector3(4, 3, 1); // the detector's area
            skill.DetectorCollider.enabled = false;
            skill.HealthPrefab = Get("ZombieHealEffect");
            skill._AOE = 2;
            skill._Value = 5;
            skill._Duration = 2000;
            healer._EnemySkill = skill;
        });
    }

    static void Zombie(string name, int id, float speed, float health, float damage, int moneyDrop, int moneyForBuySoldier, Action<EnemyView> more = null)
    {
        Engine.CreatePrefab(name, go =>
        {
            go.tag = "Enemy";
            go.AddComponent<Animator>();
            go.AddComponent<SpriteRenderer>();
            SceneKit.Box(go, 0.8f, 1f);
            var zombie = go.AddComponent<EnemyView>();
            zombie.__id = id;
            zombie._Speed = speed;
            zombie._Health = health;
            zombie._Damage = damage;
            zombie.MoneyDrop = moneyDrop;
            zombie._MoneyForBuySoldier = moneyForBuySoldier;
            zombie.HUDText = zombie.HUDTextHealth = Get("HUDText");
            zombie.ActionDead = Get("ZombieDead");
            if (more != null) more(zombie);
        });
    }
}
