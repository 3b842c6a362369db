// The three fighters' guns of the play scene (red gun, purple sniper with its character, green RPG)
// and the bullet and rocket prefabs they fire.
using UnityEngine;
using static SceneKit;

public static partial class PlaySceneBuilder
{
    static partial void BuildGuns(int level, Transform ui)
    {
        // Red gun: fired by its button (ExecuteFire); clip, fire rate and reload come from the
        // config in Awake (additive commands, so the seeds stay 0); Start fills the clip. Each gun's
        // seed of bullets is above 0 so that the bind-time call does not start a reload.
        var red = Add<GunPlayerView>("GunPlayer", null, -7f, LaneY[0]);
        red._ShouldFire = true;
        red._BulletsRemaining = 1;
        red.BulletPrefab = Prefabs.Get("Bullet");
        red.PositionCreate = Obj("PositionCreate", red.transform, 0.8f);
        Fill(red);
        red.ProgressBarReloadTime.SetActive(false);
        red.FireEffectSprite.SetActive(false);

        // Purple sniper: its parent character comes first, so its model holds the gun when the
        // sniper binds.
        var character = Add<AutoCharacterViewViewBase>("SniperCharacter", null, -7f, LaneY[1]);
        var sniper = Add<GunSniperView>("GunSniper", character.transform);
        character._Gun = sniper;
        sniper._ShouldFire = true;
        sniper._BulletsRemaining = 1;
        sniper.BulletPrefab = Prefabs.Get("PurpleBullet");
        Fill(sniper);
        sniper.ReloadProgressTime.SetActive(false);
        sniper.BulletEffect.SetActive(false);

        // Green RPG: fires when a zombie enters ColliderCheck, its range ahead of it.
        var rpg = Add<RPGGunView>("RPGGun", null, -7f, LaneY[2]);
        rpg._FireState = true;
        rpg._BulletsRemaining = 1;
        rpg.ColliderCheck = Box(rpg.gameObject, 8f, 1f);
        rpg.ColliderCheck.offset = new Vector2(4f, 0f);
        Fill(rpg);
        rpg.ReloadProgressTime.SetActive(false);
    }
}

public static partial class Prefabs
{
    static partial void RegisterGuns()
    {
        // A zombie takes 1 off a bullet's health per hit; it is gone below 0.
        Engine.CreatePrefab("Bullet", go =>
        {
            var bullet = go.AddComponent<BulletView>();
            bullet._Velocity = 15; bullet._Damage = 10; bullet._Health = 0;
            SceneKit.Box(go, 0.4f, 0.2f);
        });
        Engine.CreatePrefab("PurpleBullet", go =>
        {
            var bullet = go.AddComponent<PurpleBulletView>();
            bullet._Velocity = 20; bullet._Damage = 40; bullet._Health = 0;
            SceneKit.Box(go, 0.6f, 0.2f);
        });
        Engine.CreatePrefab("RPGBullet", go =>
        {
            var rocket = go.AddComponent<RPGBulletView>();
            rocket._Velocity = 8; rocket._Damage = 60;
            SceneKit.Box(go, 0.5f, 0.3f);
        });
    }
}
