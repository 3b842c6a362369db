using UnityEngine;

/// <summary>
/// Generated controller base of the RPG gun; it extends the gun controller and gets the rocket
/// controller injected by the container.
/// </summary>
public abstract class RPGGunControllerBase : GunController
{
    public RPGBulletController RPGBulletController { get; set; }

    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        this.InitializeRPGGun(((RPGGunViewModel)(viewModel)));
    }

    public virtual void InitializeRPGGun(RPGGunViewModel rPGGun) { }
    public virtual void RPGFire(RPGGunViewModel rPGGun) { }
}
