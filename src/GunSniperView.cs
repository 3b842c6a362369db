/*
 * Sets up the purple gun the same way as the red one: config seeds in Awake, one update per saved
 * upgrade level, and a full clip in Start. It also forwards each fire and reload state to the
 * parent character's cmdFireRate and cmdReload commands. Bullets spawn at the gun's own position,
 * and an empty clip starts a reload.
 */
using System;
using UniRx;
using UnityEngine;

public class GunSniperView : GunSniperViewViewBase
{
    public GameObject BulletEffect;
    public GameObject BulletPrefab;
    public GameObject ReloadProgressTime;
    public override void InstantiatePrefabChanged(bool value)
    {
        base.InstantiatePrefabChanged(value);
        if (value)
        {
            Instantiate(BulletPrefab, gameObject.transform.position, transform.rotation);
            AudioController.Play("PurpleFire");
            AudioController.Play("PurpleAfterFire");

        }

    }
    public Animator animator;
    public override void Awake()
    {
        base.Awake();
        ExecuteUpdateClip(ZombieGameConfig.Instance.PurpleClip);
        ExecuteUpdateFirerate(ZombieGameConfig.Instance.PurpleFirerate);
        ExecuteUpdateTImeReload(ZombieGameConfig.Instance.PurpleRedloadTime);
        if (ZombieSaveGame.InstanceTeamInfo.PurpleClip >= 1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleClip; i++)
            {
                ExecuteUpdateClip(ZombieGameConfig.Instance.ValuePurpleClipUpgrade);
            }
        }
        if (ZombieSaveGame.InstanceTeamInfo.PurpleReload >= 1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleReload; i++)
            {
                ExecuteUpdateTImeReload(Gun.TimeReload * ZombieGameConfig.Instance.ValuePurpleReloadTimeUpgrade / 100 * -1);
            }
        }
        if (ZombieSaveGame.InstanceTeamInfo.PurpleFireRate >= 1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.PurpleFireRate; i++)
            {
                // Each fire-rate level subtracts ValuePurpleFirerate percent of Gun.FireRate as
                // read at that call.
                ExecuteUpdateFirerate((Gun.FireRate * ZombieGameConfig.Instance.ValuePurpleFirerate) / 100 *-1 );
            }
        }
    }

    public override void Start()
    {
        base.Start();
        ExecuteUpdateBulletsRemaining(Gun.ClipSize);
    }

    // Hết đạn gọi hàm reload hoặc giảm viên đạn
    public override void BulletsRemainingChanged(int value)
    {

        // The reload is issued before base handles the count.
        if (value == 0)
        {
            ExecuteReload();
        }
        base.BulletsRemainingChanged(value);
    }

    public override void FireStateChanged(bool value)
    {
        base.FireStateChanged(value);
        if (value) // Gun fire => kích hoạt character Bắn
        {
            Gun.ParentAutoCharacter.cmdFireRate.Execute(value);
            animator.SetTrigger("Fire");
            // The muzzle effect shows for 100 ms on a timer that is not tied to this object.
            BulletEffect.SetActive(true);
            Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe
            (l =>
             {
                 BulletEffect.SetActive(false);
             });
        }
        if(!value)
        {
            // A false fire state is passed on too, so the character's command sees both edges.
            Gun.ParentAutoCharacter.cmdFireRate.Execute(value);
        }
    }

    public override void ReloadStateChanged(bool value)
    {
        // Here base runs first, and the sound plays both when a reload starts and when it ends.
        base.ReloadStateChanged(value);
        AudioController.Play("PurpleReload");
        if (value)
        {
            Gun.ParentAutoCharacter.cmdReload.Execute(value);
            Observable.Timer(TimeSpan.FromMilliseconds(200)).Subscribe
            (l =>
            {
                ReloadProgressTime.SetActive(true);
                animator.SetTrigger("Reload");
            });
        }
        if (!value)
        {
            ReloadProgressTime.SetActive(false);
            animator.SetTrigger("Idle");
            // The character learns that the reload has ended only 1000 ms after the bar hides.
            Observable.Timer(TimeSpan.FromMilliseconds(1000)).Subscribe
            (l =>
            {
                Gun.ParentAutoCharacter.cmdReload.Execute(value);
            });
        }
    }
}
