using System;
using UnityEngine;
using UniRx;

/// <summary>
/// Fire and reload of the red gun and the sniper (the RPG builds on it): a shot takes one bullet
/// and re-arms after FireRate ms; an empty clip reloads for TimeReload ms, then refills ClipSize.
/// </summary>
public class GunController : GunControllerBase
{
    public override void InitializeGun(GunViewModel gun)
    {
        gun.ShouldFire = true;
    }

    /// <summary>
    /// FireState goes true for the shot (animation, flash) and back to false when the gun is ready
    /// again; InstantiatePrefab pulses true once per shot (the view spawns the bullet on true).
    /// </summary>
    public override void Fire(GunViewModel gun)
    {
        base.Fire(gun);
        if (!gun.ShouldFire || gun.BulletsRemaining <= 0) return;
        gun.ShouldFire = false;
        gun.FireTimeOutElapsed = false;
        gun.FireState = true;
        gun.InstantiatePrefab = true;
        gun.InstantiatePrefab = false;
        gun.BulletsRemaining -= 1;
        Observable.Timer(TimeSpan.FromMilliseconds(gun.FireRate)).Subscribe(l =>
        {
            gun.FireState = false;
            gun.FireTimeOutElapsed = true;
            gun.ShouldFire = true;
        });
    }

    /// <summary>
    /// Only an empty clip that is not already reloading starts a reload. TimeReloadRemaining counts
    /// down in 100 ms steps while ReloadState is true.
    /// </summary>
    public override void Reload(GunViewModel gun)
    {
        base.Reload(gun);
        if (gun.ReloadState || gun.BulletsRemaining > 0) return;
        gun.TimeReloadOutElapsed = false;
        gun.TimeReloadRemaining = gun.TimeReload;
        gun.ReloadState = true;
        IDisposable countdown = Observable.Interval(TimeSpan.FromMilliseconds(100)).Subscribe(l =>
        {
            gun.TimeReloadRemaining = Math.Max(0f, gun.TimeReload - (l + 1) * 100f);
        });
        Observable.Timer(TimeSpan.FromMilliseconds(gun.TimeReload)).Subscribe(l =>
        {
            countdown.Dispose();
            gun.TimeReloadRemaining = 0;
            gun.TimeReloadOutElapsed = true;
            gun.BulletsRemaining = gun.ClipSize;
            gun.ReloadState = false;
        });
    }

    /// <summary>
    /// The three upgrade commands add their argument (the views pass negative deltas to shorten).
    /// </summary>
    public override void UpdateFirerate(GunViewModel gun, float arg)
    {
        base.UpdateFirerate(gun, arg);
        gun.FireRate += arg;
    }

    public override void UpdateClip(GunViewModel gun, int arg)
    {
        base.UpdateClip(gun, arg);
        gun.ClipSize += arg;
    }

    public override void UpdateTImeReload(GunViewModel gun, float arg)
    {
        base.UpdateTImeReload(gun, arg);
        gun.TimeReload += arg;
    }

    /// <summary>
    /// Sets the bullets in the clip (the views fill it with ClipSize at start).
    /// </summary>
    public override void UpdateBulletsRemaining(GunViewModel gun, int arg)
    {
        base.UpdateBulletsRemaining(gun, arg);
        gun.BulletsRemaining = arg;
    }
}
