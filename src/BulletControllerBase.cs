using UnityEngine;

/// <summary>
/// Generated controller base of the gun bullet; it extends the damageable controller, so
/// ApplyDamage takes health off the bullet.
/// </summary>
public abstract class BulletControllerBase : DamageadbleController
{
    public override void Initialize(ViewModel viewModel)
    {
        base.Initialize(viewModel);
        this.InitializeBullet(((BulletViewModel)(viewModel)));
    }

    public virtual void InitializeBullet(BulletViewModel bullet) { }
    public virtual void UpdateHealth(BulletViewModel bullet, float arg) { }
    public virtual void UpdateDamage(BulletViewModel bullet, float arg) { }
}
