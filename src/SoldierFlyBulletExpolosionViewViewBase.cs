/// <summary>
/// Generated view base of the fly-bullet explosion; it binds nothing.
/// </summary>
public class SoldierFlyBulletExpolosionViewViewBase : SoldierFlyBulletExpolosionViewBase
{
}
