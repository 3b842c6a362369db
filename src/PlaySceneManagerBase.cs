/// <summary>
/// Generated base of the play scene's manager: Setup registers every controller the play scene's
/// views resolve (OnLoading, Load, OnLoaded and Unload are SceneManager's).
/// </summary>
public abstract class PlaySceneManagerBase : SceneManager
{
    /// <summary>
    /// Builds one new instance of each of 33 controller types every time Setup runs, after
    /// base.Setup().
    /// </summary>
    public override void Setup()
    {
        base.Setup();
        // Unlike the menu manager, this uses the RegisterController overload without an explicit
        // type argument. The controllers whose code appears here keep their state in the models
        // they receive, not in fields, so one instance can serve every model of its type.
        Container.RegisterController(new AutoCharacterController());
        Container.RegisterController(new BombController());
        Container.RegisterController(new BossController());
        Container.RegisterController(new BulletController());
        Container.RegisterController(new CharacterController());
        Container.RegisterController(new CreateSoldierManagerController());
        Container.RegisterController(new DamageSkillsController());
        Container.RegisterController(new DamageadbleController());
        Container.RegisterController(new EnemyController());
        // EnemySkillController's timer ends a skill by executing the model's Command after
        // Duration ms.
        Container.RegisterController(new EnemySkillController());
        Container.RegisterController(new GunController());
        Container.RegisterController(new HealthLaneController());
        // BackToMenu and RestartScene load scenes by name through Application.LoadLevel, not
        // through a SceneManager transition. RestartScene resets Time.timeScale to 1 first.
        Container.RegisterController(new PlaySystemGameController());
        // StartLevel ties its level timer to the model with DisposeWith.
        Container.RegisterController(new PlaySystemLevelManagerController());
        Container.RegisterController(new PlaySystemTutorialFirstArmyController());
        Container.RegisterController(new PlayerController());
        Container.RegisterController(new RPGBulletController());
        Container.RegisterController(new RPGGunController());
        Container.RegisterController(new RocketController());
        Container.RegisterController(new SkillsController());
        Container.RegisterController(new SoldierBombController());
        Container.RegisterController(new SoldierController());
        Container.RegisterController(new SoldierFlyBulletController());
        Container.RegisterController(new SoldierFlyBulletExpolosionController());
        Container.RegisterController(new SoldierFlyController());
        Container.RegisterController(new SoldierGunController());
        Container.RegisterController(new SoldierMeleeController());
        Container.RegisterController(new SoldierRangeBulletController());
        Container.RegisterController(new SoldierRangeController());
        Container.RegisterController(new SoliderFlyGunController());
        Container.RegisterController(new SpawnWaveController());
        Container.RegisterController(new StopTimeController());
        Container.RegisterController(new TombStoneController());
    }
}
