using UnityEngine;

/// <summary>
/// Generated controller base of the gun: Initialize hands the model to InitializeGun, the command
/// handlers are overridden by GunController.
/// </summary>
public abstract class GunControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeGun(((GunViewModel)(viewModel)));
    }

    public virtual void InitializeGun(GunViewModel gun) { }
    public virtual void Fire(GunViewModel gun) { }
    public virtual void Reload(GunViewModel gun) { }
    public virtual void UpdateFirerate(GunViewModel gun, float arg) { }
    public virtual void UpdateClip(GunViewModel gun, int arg) { }
    public virtual void UpdateTImeReload(GunViewModel gun, float arg) { }
    public virtual void UpdateBulletsRemaining(GunViewModel gun, int arg) { }
}
