using UnityEngine;

/// <summary>
/// Generated controller base of the RPG rocket; CreateRPGBullet makes a new rocket model.
/// </summary>
public abstract class RPGBulletControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeRPGBullet(((RPGBulletViewModel)(viewModel)));
    }

    public virtual void InitializeRPGBullet(RPGBulletViewModel rPGBullet) { }

    public virtual RPGBulletViewModel CreateRPGBullet()
    {
        return new RPGBulletViewModel(this);
    }

    public virtual void UpdateDamage(RPGBulletViewModel rPGBullet, float arg) { }
}
