/// <summary>
/// Generated base of the fly-bullet explosion controller: routes Initialize and makes new
/// explosions.
/// </summary>
public abstract class SoldierFlyBulletExpolosionControllerBase : Controller
{
    public override void Initialize(ViewModel viewModel)
    {
        this.InitializeSoldierFlyBulletExpolosion(((SoldierFlyBulletExpolosionViewModel)(viewModel)));
    }

    public virtual void InitializeSoldierFlyBulletExpolosion(SoldierFlyBulletExpolosionViewModel soldierFlyBulletExpolosion) { }

    public virtual SoldierFlyBulletExpolosionViewModel CreateSoldierFlyBulletExpolosion() { return new SoldierFlyBulletExpolosionViewModel(this); }
}
