/*
 * Sets up the red gun and mirrors its model on screen. Awake seeds clip size, fire rate and reload
 * time from config, then applies one update per saved upgrade level; Start fills the clip from the
 * result. After that, model changes spawn bullets, play the fire and reload animations, update the
 * two labels and toggle the reload bar. An empty clip starts a reload.
 */
using System;
using UniRx;
using UnityEngine;

public class GunPlayerView : GunPlayerViewViewBase
{
    public GameObject BulletPrefab;
    public GameObject PositionCreate;
    public GameObject FireEffectSprite;
    public Animator animator;
    public UILabel ClipSize;
    public UILabel BulletsRemaining;
    public GameObject ProgressBarReloadTime; // Hiện thanh tiến độ Reload time khi bắn hết đạn

    public override void InstantiatePrefabChanged(bool value)
    {
        base.InstantiatePrefabChanged(value);
        if (value)
        {
            Instantiate(BulletPrefab, PositionCreate.transform.position, transform.rotation);
            AudioController.Play("RedFire");
        }
    }

    public override void Awake()
    {
        base.Awake();
        ExecuteUpdateClip(ZombieGameConfig.Instance.RedClip);
        ExecuteUpdateFirerate(ZombieGameConfig.Instance.RedFirerate);
        ExecuteUpdateTImeReload(ZombieGameConfig.Instance.RedRealoadTime);
        if (ZombieSaveGame.InstanceTeamInfo.RedClip >= 1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedClip; i++)
            {
                // Each clip level adds the same fixed ValueRedClipUpgrade.
                ExecuteUpdateClip(ZombieGameConfig.Instance.ValueRedClipUpgrade);
            }
        }
        if (ZombieSaveGame.InstanceTeamInfo.RedReload >= 1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedReload; i++)
            {
                // Each level passes minus that percentage of Gun.TimeReload as read at that call,
                // so the levels compound on the current value; the fire rate loop works the same
                // way.
                ExecuteUpdateTImeReload(Gun.TimeReload * ZombieGameConfig.Instance.ValueRedReloadTimeUpgrade / 100 * -1);
            }
        }
        if (ZombieSaveGame.InstanceTeamInfo.RedFireRate >= 1)
        {
            for (int i = 1; i <= ZombieSaveGame.InstanceTeamInfo.RedFireRate; i++)
            {
                ExecuteUpdateFirerate((Gun.FireRate * ZombieGameConfig.Instance.ValueRedFirerateUpgrade / 100) * -1);
            }
        }
    }

    public override void Start()
    {
        base.Start();
        // Runs after the upgrades in Awake, so the clip starts full at the upgraded size.
        ExecuteUpdateBulletsRemaining(Gun.ClipSize);
    }
    public void FireEffect()
    {
        FireEffectSprite.SetActive(true);
        Observable.Timer(TimeSpan.FromMilliseconds(100)).Subscribe
        (l =>
        {
        FireEffectSprite.SetActive(false);
        });
    }
    public override void FireStateChanged(bool value)
    {
        base.FireStateChanged(value);
        if (value)
        {
            animator.SetTrigger("Fire");
            FireEffect();
        }
    }
    public override void ReloadStateChanged(bool value)
    {
        // The reload sound plays both when a reload starts and when it ends.
        AudioController.Play("RedReload");
        if (value)
        {
            // The reload animation and bar wait 200 ms on a timer that is not tied to this object.
            Observable.Timer(TimeSpan.FromMilliseconds(200)).Subscribe
            (l =>
            {
                animator.SetTrigger("Reload");
                ProgressBarReloadTime.SetActive(true);
            });
        }
        if (!value)
        {
            ProgressBarReloadTime.SetActive(false);
            animator.SetTrigger("Idle");
        }
        base.ReloadStateChanged(value);
    }

    public override void ClipSizeChanged(int value)
    {
        base.ClipSizeChanged(value);
        ClipSize.text = value.ToString();
    }

    public override void BulletsRemainingChanged(int value)
    {
        base.BulletsRemainingChanged(value);
        BulletsRemaining.text = value.ToString();
       
        // Reaching zero bullets starts the reload by itself.
        if (value == 0)
        {
            ExecuteReload();
        }
    }
}
