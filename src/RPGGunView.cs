/*
 * Configures the RPG gun's stats from config and saved upgrade levels on Awake, then reacts to
 * view-model changes. A bullet count of zero or less starts a reload, and the reload state drives
 * the progress bar and the animator. The fire state switches on the collider that detects targets.
 * An enemy tagged "Enemy", or any boss, entering that trigger plays the fire animation and runs
 * the RPG fire command, whose bullets are spawned through CreateRPGBulletsView.
 */
using System;
using UnityEngine;
using UniRx;



public class RPGGunView : RPGGunViewViewBase
{

public Animator animator;

public GameObject ReloadProgressTime;
public BoxCollider2D ColliderCheck;

private EnemyView[] _enemy = new EnemyView[20];

public override void ReloadStateChanged(bool value)
{
    base.ReloadStateChanged(value);
    if(value)
    {
        // The reload bar and animation start 200 ms after reload begins; a reload that ends sooner
        // cancels them.
        Observable.Timer(TimeSpan.FromMilliseconds(200)).Subscribe(l =>
        {
            ReloadProgressTime.SetActive(true);
            animator.SetTrigger("Reload");
        }).DisposeWhenChanged(RPGGun._ReloadStateProperty);    

    }
    if(!value)
    {
        // When reload ends, the bar is hidden and the animator returns to Idle, whether or not the
        // delayed start had already run.
        ReloadProgressTime.SetActive(false);
        animator.SetTrigger("Idle");
    }
}


public override void Awake()
{   
    base.Awake();

    // Base values go in before the upgrade loops so that each percentage is taken of the
    // configured stats.
    ExecuteUpdateClip(ZombieGameConfig.Instance.GreenClip);
    ExecuteUpdateFirerate(ZombieGameConfig.Instance.GreenFirerate);
    ExecuteUpdateTImeReload(ZombieGameConfig.Instance.GreenReloadTime);
    if(ZombieSaveGame.InstanceTeamInfo.GreenReload >= 1)
    {
        // Runs once per saved level and reads Gun.TimeReload anew on each pass. If the command
        // adds its argument, a base of 1000 with a step of 10 and level 2 goes 1000, 900, 810.
        for(var i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenReload; i ++)
        {
            ExecuteUpdateTImeReload((Gun.TimeReload * ZombieGameConfig.Instance.ValueGreenReloadTime/100)*-1);
        }
    }
    if(ZombieSaveGame.InstanceTeamInfo.GreenClip >= 1)
    {
        for(var i = 1; i <= ZombieSaveGame.InstanceTeamInfo.GreenClip; i ++)
        {
            // Each clip level adds the same flat amount, not a percentage.
            ExecuteUpdateClip( ZombieGameConfig.Instance.ValueGreenClipUpgrade );
        }
    }
    if(ZombieSaveGame.InstanceTeamInfo.GreenFireRate >= 1)
    {
        for(var i = 1; i<= ZombieSaveGame.InstanceTeamInfo.GreenFireRate; i++)
        {
            ExecuteUpdateFirerate((Gun.FireRate * ZombieGameConfig.Instance.ValueGreenFirerate/100)*-1 );
        }
    }

}
public override void Start()
{
    base.Start();
}
public override void FireStateChanged(bool value)
{
    base.FireStateChanged(value);
    // Targets are only detected while firing is enabled.
    ColliderCheck.enabled = value;
}

public override void BulletsRemainingChanged(int value)
{
    base.BulletsRemainingChanged(value);
    if(value <= 0)
    {
        // Emptying the clip starts a reload by itself.
        ExecuteReload();
    }
}
public override ViewBase CreateRPGBulletsView(RPGBulletViewModel item)
{
    // The bullet is spawned with the gun's rotation, then moved to local zero so it starts at the
    // gun.
    var view = InstantiateView("RPGBullet", item,Vector3.zero, this.transform.rotation);
    AudioController.Play("MissileLaunch");
    view.InitializeData(view.ViewModelObject);    
    view.transform.localPosition = Vector3.zero;
    return view;
}

public override void RPGBulletsAdded(ViewBase item)
{
    base.RPGBulletsAdded(item);
}

public override void RPGBulletsRemoved(ViewBase item)
{
    base.RPGBulletsRemoved(item);
}

public override void Bind()
{
    base.Bind();

    this.BindViewTrigger2DWith<EnemyView>(
        CollisionEventType.Enter,
        enemyView =>
        {
            // Only enemies tagged "Enemy" trigger a shot; bosses fire without a tag check.
            if(enemyView.tag == "Enemy")
            {
                animator.SetTrigger("Fire");
                ExecuteRPGFire();
            }
        });
    this.BindViewTrigger2DWith<BossView>(
    CollisionEventType.Enter,
        bossView =>
        {
            animator.SetTrigger("Fire");
            ExecuteRPGFire();
        });
 
    
}
}
