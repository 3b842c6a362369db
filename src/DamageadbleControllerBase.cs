/// <summary>
/// Generated base controller for anything with health; the handler is a no-op here.
/// </summary>
public abstract class DamageadbleControllerBase : Controller
{
    public virtual void ApplyDamage(DamageadbleViewModel damageadble, float arg) { }
}
