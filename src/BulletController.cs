using UnityEngine;

/// <summary>
/// Gun bullet controller: the update commands add their argument to health and damage.
/// </summary>
public class BulletController : BulletControllerBase
{
    public override void UpdateHealth(BulletViewModel bullet, float arg)
    {
        base.UpdateHealth(bullet, arg);
        bullet.Health += arg;
    }

    public override void UpdateDamage(BulletViewModel bullet, float arg)
    {
        base.UpdateDamage(bullet, arg);
        bullet.Damage += arg;
    }
}
