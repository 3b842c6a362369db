/// <summary>
/// Takes the damage off the target's health.
/// </summary>
public class DamageadbleController : DamageadbleControllerBase
{
    public override void ApplyDamage(DamageadbleViewModel damageadble, float arg)
    {
        base.ApplyDamage(damageadble, arg);
        damageadble.Health -= arg;
    }
}
